/*
 * Seeds a new database once from a JSON file. It creates the schema and, only when no template
 * exists, creates the roles and users through Identity. It then adds the collections, templates,
 * items and groups in one save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Catfish.Core.Helper;
using Catfish.Core.Models;
using Catfish.Core.Models.Identity;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Catfish.Core.Contexts
{
    /// <summary>
    /// The content of App_Data/seed.json, loaded into an empty database on start.
    /// </summary>
    public class SeedData
    {
        public List<IdentityRole<Guid>> Roles { get; set; } = new List<IdentityRole<Guid>>();
        public List<IdentityUser<Guid>> Users { get; set; } = new List<IdentityUser<Guid>>();
        public List<Collection> Collections { get; set; } = new List<Collection>();
        public List<EntityTemplate> Templates { get; set; } = new List<EntityTemplate>();
        public List<Item> Items { get; set; } = new List<Item>();
        public List<Group> Groups { get; set; } = new List<Group>();

        /// <summary>
        /// Creates the database, and fills it when it holds no template yet. Every seeded user gets
        /// the password of the setting SiteConfig:SeedUserPassword.
        /// </summary>
        public static async Task InitializeAsync(IServiceProvider services, string contentRoot)
        {
            using var scope = services.CreateScope();
            var db = scope.ServiceProvider.GetRequiredService<AppDbContext>();
            // EnsureCreated builds the schema from the model when the database is missing and does
            // nothing otherwise; no migrations are applied.
            db.Database.EnsureCreated();
            // Templates are the guard: a database with any template is left as it is, even when
            // other tables are empty.
            if (db.EntityTemplates.Any())
                return;

            var seed = ContentJson.Deserialize<SeedData>(File.ReadAllText(Path.Combine(contentRoot, "App_Data", "seed.json")));
            var password = scope.ServiceProvider.GetRequiredService<IConfiguration>()["SiteConfig:SeedUserPassword"];
            var roleManager = scope.ServiceProvider.GetRequiredService<RoleManager<IdentityRole<Guid>>>();
            var userManager = scope.ServiceProvider.GetRequiredService<UserManager<IdentityUser<Guid>>>();

            foreach (var role in seed.Roles)
                await roleManager.CreateAsync(role);
            foreach (var user in seed.Users)
            {
                // Seeded users are stored with their email already confirmed.
                user.EmailConfirmed = true;
                var result = await userManager.CreateAsync(user, password);
                // Any failure, such as a password the Identity rules refuse, stops seeding with
                // the error descriptions joined into the message.
                if (!result.Succeeded)
                    throw new InvalidOperationException(string.Join(" ", result.Errors.Select(e => e.Description)));
            }

            // The role and user managers have already saved roles and users; the content follows
            // in a single save.
            db.Collections.AddRange(seed.Collections);
            db.EntityTemplates.AddRange(seed.Templates);
            db.Items.AddRange(seed.Items);
            db.Groups.AddRange(seed.Groups);
            await db.SaveChangesAsync();
        }
    }
}
