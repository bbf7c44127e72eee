/*
 * Defines the database model: Identity's tables keyed by Guid, plus the site's content and group
 * tables. Five content properties are each mapped to a single text column through ContentJson.
 * Each one has a comparer, so edits inside its object tree are saved.
 */
using System;
using System.Linq.Expressions;
using Catfish.Core.Helper;
using Catfish.Core.Models;
using Catfish.Core.Models.Identity;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace Catfish.Core.Contexts
{
    /// <summary>
    /// Identity's users and roles, and the site's templates, items, collections and groups. The
    /// field trees of templates and items are stored as JSON text.
    /// </summary>
    public class AppDbContext : IdentityDbContext<IdentityUser<Guid>, IdentityRole<Guid>, Guid>
    {
        public DbSet<EntityTemplate> EntityTemplates { get; set; }
        public DbSet<Item> Items { get; set; }
        public DbSet<Collection> Collections { get; set; }
        public DbSet<Group> Groups { get; set; }
        public DbSet<GroupRole> GroupRoles { get; set; }
        public DbSet<UserGroupRole> UserGroupRoles { get; set; }
        public DbSet<TemplateGroup> TemplateGroups { get; set; }
        public DbSet<TemplateGroupCollection> TemplateGroupCollections { get; set; }

        public AppDbContext(DbContextOptions<AppDbContext> options) : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder builder)
        {
            // Runs first so that Identity's own table setup is in place before the JSON mappings
            // are added.
            base.OnModelCreating(builder);

            StoreAsJson(builder, (EntityTemplate t) => t.MetadataSets);
            StoreAsJson(builder, (EntityTemplate t) => t.DataItems);
            StoreAsJson(builder, (EntityTemplate t) => t.Workflow);
            StoreAsJson(builder, (Item i) => i.MetadataSets);
            StoreAsJson(builder, (Item i) => i.DataItems);
        }

        /// <summary>
        /// Stores the property as JSON; a change anywhere in its tree marks it modified.
        /// </summary>
        private static void StoreAsJson<TEntity, TProperty>(ModelBuilder builder, Expression<Func<TEntity, TProperty>> property) where TEntity : class
        {
            // The comparer compares serialized text and keeps a cloned snapshot, so an in-place
            // change, such as AddChild adding to Item.DataItems, is found and written on
            // SaveChanges. The hash is taken from the same text, so equal trees give equal hashes.
            builder.Entity<TEntity>().Property(property).HasConversion(
                v => ContentJson.Serialize(v),
                v => ContentJson.Deserialize<TProperty>(v),
                new ValueComparer<TProperty>(
                    (a, b) => ContentJson.Serialize(a) == ContentJson.Serialize(b),
                    v => ContentJson.Serialize(v).GetHashCode(),
                    v => ContentJson.Clone(v)));
        }
    }
}
