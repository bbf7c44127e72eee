/*
 * Loads one item by id for its display page, and answers 404 when no item has that id.
 */
using System;
using Catfish.Core.Contexts;
using Catfish.Core.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Catfish.Pages
{
    public class ItemModel : PageModel
    {
        private readonly AppDbContext _db;

        public EntityTemplate Template { get; set; }
        public Item Item { get; set; }

        public ItemModel(AppDbContext db)
        {
            _db = db;
        }

        public IActionResult OnGet(Guid id)
        {
            Item = _db.Items.Find(id);
            if (Item == null)
                return NotFound();
            // Only a missing item gives 404: when no template has the item's TemplateId, Find
            // leaves Template null.
            Template = _db.EntityTemplates.Find(Item.TemplateId);
            return Page();
        }
    }
}
