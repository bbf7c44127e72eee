/*
 * Edits three things for a group: which users hold each of its roles, which templates the group
 * has, and which collections each linked template reaches. The get builds flat rows of ticks, one
 * for each pairing, from the group and the full lists of users, templates and collections. The
 * post walks those rows, adds or removes link records so they match the ticks, and saves
 * everything at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catfish.Core.Contexts;
using Catfish.Core.Models.Identity;
using Catfish.Core.Models.ViewModels;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.EntityFrameworkCore;

namespace Catfish.Areas.Manager.Pages.Groups
{
    /// <summary>
    /// One group's role users, templates and the collections of its templates. The post saves the
    /// ticks by the ids the rows carry back.
    /// </summary>
    public class EditModel : PageModel
    {
        private readonly AppDbContext _db;

        public Group Group { get; set; }
        public Dictionary<Guid, string> RoleNames { get; set; }

        [BindProperty]
        public List<GroupRoleUserAssignmentVM> RoleUsers { get; set; } = new List<GroupRoleUserAssignmentVM>();
        [BindProperty]
        public List<GroupTemplateAssignmentVM> Templates { get; set; } = new List<GroupTemplateAssignmentVM>();
        [BindProperty]
        public List<TemplateCollectionVM> TemplateCollections { get; set; } = new List<TemplateCollectionVM>();

        public EditModel(AppDbContext db)
        {
            _db = db;
        }

        public IActionResult OnGet(Guid id)
        {
            // Loads the group with its roles' user links and its template links' collection links,
            // so the Any checks below read lists that are already loaded.
            Group = _db.Groups.Include(g => g.GroupRoles).ThenInclude(gr => gr.UserGroupRoles)
                .Include(g => g.TemplateGroups).ThenInclude(tg => tg.Collections)
                .FirstOrDefault(g => g.Id == id);
            if (Group == null)
                return NotFound();

            RoleNames = _db.Roles.ToDictionary(r => r.Id, r => r.Name);
            var users = _db.Users.OrderBy(u => u.UserName).ToList();
            // One row for each pair of group role and user: a group with 2 roles on a site with 3
            // users gives 6 rows, each ticked when that user already holds that role.
            foreach (var groupRole in Group.GroupRoles)
                RoleUsers.AddRange(users.Select(u => new GroupRoleUserAssignmentVM
                {
                    UserId = u.Id,
                    UserName = u.UserName,
                    Email = u.Email,
                    RoleGroupId = groupRole.Id,
                    Assigned = groupRole.UserGroupRoles.Any(ugr => ugr.UserId == u.Id)
                }));

            // One row for every template on the site, assigned or not. An unassigned template
            // carries Guid.Empty as its TemplateGroupId, which the post reads as having no link
            // yet.
            foreach (var template in _db.EntityTemplates.OrderBy(t => t.TemplateName).Select(t => new { t.Id, t.TemplateName }))
            {
                var templateGroup = Group.TemplateGroups.FirstOrDefault(tg => tg.EntityTemplateId == template.Id);
                Templates.Add(new GroupTemplateAssignmentVM
                {
                    TemplateId = template.Id,
                    TemplateName = template.TemplateName,
                    TemplateGroupId = templateGroup?.Id ?? Guid.Empty,
                    Assigned = templateGroup != null
                });
            }

            var collections = _db.Collections.OrderBy(c => c.Name).ToList();
            // Collection rows are built only for templates already linked to the group, so a
            // template ticked in this post has no collection rows until the page is loaded again.
            foreach (var templateGroup in Group.TemplateGroups)
                TemplateCollections.AddRange(collections.Select(c => new TemplateCollectionVM
                {
                    TemplateGroupId = templateGroup.Id,
                    CollectionId = c.Id,
                    CollectionName = c.Name,
                    Assigned = templateGroup.Collections.Any(tgc => tgc.CollectionId == c.Id)
                }));
            return Page();
        }

        public IActionResult OnPost(Guid id)
        {
            // A newly ticked pair gets a link and a cleared pair loses its link; a row whose tick
            // already matches the database is left alone.
            foreach (var row in RoleUsers)
            {
                var held = _db.UserGroupRoles.FirstOrDefault(ugr => ugr.GroupRoleId == row.RoleGroupId && ugr.UserId == row.UserId);
                if (row.Assigned && held == null)
                    _db.UserGroupRoles.Add(new UserGroupRole { GroupRoleId = row.RoleGroupId, UserId = row.UserId });
                else if (!row.Assigned && held != null)
                    _db.UserGroupRoles.Remove(held);
            }

            // The collections of a template that stays assigned; an unassigned template takes its own along.
            var kept = Templates.Where(t => t.Assigned).Select(t => t.TemplateGroupId).ToList();
            // kept can hold Guid.Empty for a newly ticked template, but the get never builds a
            // collection row with that id.
            foreach (var row in TemplateCollections.Where(c => kept.Contains(c.TemplateGroupId)))
            {
                var held = _db.TemplateGroupCollections.FirstOrDefault(tgc => tgc.TemplateGroupId == row.TemplateGroupId && tgc.CollectionId == row.CollectionId);
                if (row.Assigned && held == null)
                    _db.TemplateGroupCollections.Add(new TemplateGroupCollection { TemplateGroupId = row.TemplateGroupId, CollectionId = row.CollectionId });
                else if (!row.Assigned && held != null)
                    _db.TemplateGroupCollections.Remove(held);
            }

            // A ticked row without a link id gets a new link to this group, and a cleared row with
            // a link id has that link removed. A ticked row that already has an id is kept
            // unchanged.
            foreach (var row in Templates)
            {
                if (row.Assigned && row.TemplateGroupId == Guid.Empty)
                    _db.TemplateGroups.Add(new TemplateGroup { GroupId = id, EntityTemplateId = row.TemplateId });
                else if (!row.Assigned && row.TemplateGroupId != Guid.Empty)
                    _db.TemplateGroups.RemoveRange(_db.TemplateGroups.Where(tg => tg.Id == row.TemplateGroupId));
            }

            // All three kinds of change go into one save, then a redirect reads the page back from
            // the database.
            _db.SaveChanges();
            return RedirectToPage(new { id });
        }
    }
}
