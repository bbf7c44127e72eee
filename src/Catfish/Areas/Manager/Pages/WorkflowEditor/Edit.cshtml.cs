using System;
using Catfish.Core.Contexts;
using Catfish.Core.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Catfish.Areas.Manager.Pages.WorkflowEditor
{
    /// <summary>
    /// One template's forms, a row per field whose name texts are edited in place.
    /// </summary>
    public class EditModel : PageModel
    {
        private readonly AppDbContext _db;

        public EntityTemplate Template { get; set; }

        public EditModel(AppDbContext db)
        {
            _db = db;
        }

        public IActionResult OnGet(Guid id)
        {
            Template = _db.EntityTemplates.Find(id);
            if (Template == null)
                return NotFound();
            return Page();
        }
    }
}
