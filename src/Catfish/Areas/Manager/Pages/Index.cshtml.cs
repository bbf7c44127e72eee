/*
 * Loads all groups and all templates, each sorted by name, into the page's two lists on every GET,
 * for the page to render.
 */
using System.Collections.Generic;
using System.Linq;
using Catfish.Core.Contexts;
using Catfish.Core.Models;
using Catfish.Core.Models.Identity;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Catfish.Areas.Manager.Pages
{
    /// <summary>
    /// The Manager's start: the groups and the templates, each linked to its editor.
    /// </summary>
    public class IndexModel : PageModel
    {
        private readonly AppDbContext _db;

        public List<Group> Groups { get; set; }
        public List<EntityTemplate> Templates { get; set; }

        public IndexModel(AppDbContext db)
        {
            _db = db;
        }

        public void OnGet()
        {
            // ToList runs both queries here, so the page reads finished lists. With no rows, each
            // list is empty, not null.
            Groups = _db.Groups.OrderBy(g => g.Name).ToList();
            Templates = _db.EntityTemplates.OrderBy(t => t.TemplateName).ToList();
        }
    }
}
