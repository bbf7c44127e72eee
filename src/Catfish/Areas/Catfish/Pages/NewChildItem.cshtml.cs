/*
 * Prepares the page where a new child data item is filled in for an existing item. It finds the
 * parent item, then its template, then the template form whose Id is childTemplateId, and hands
 * the page a fresh clone of that form. It also registers the client script the form calls.
 */
using System;
using System.Linq;
using Catfish.Core.Contexts;
using Catfish.Core.Models;
using Catfish.Core.Models.Contents.Data;
using Catfish.Services;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Catfish.Pages
{
    public class NewChildItemModel : PageModel
    {
        private readonly AppDbContext _db;
        private readonly IAppService _appService;

        public EntityTemplate Template { get; set; }
        public Item Item { get; set; }
        public DataItem Child { get; set; }
        public Guid ParentId { get; set; }
        public Guid ButtonId { get; set; }

        public NewChildItemModel(AppDbContext db, IAppService appService)
        {
            _db = db;
            _appService = appService;
        }

        public IActionResult OnGet(Guid id, Guid childTemplateId, Guid buttonId)
        {
            // A missing item, a missing template and a template without that form all end in the
            // same 404 below.
            Item = _db.Items.Find(id);
            Template = Item == null ? null : _db.EntityTemplates.Find(Item.TemplateId);
            var form = Template?.DataItems.FirstOrDefault(d => d.Id == childTemplateId);
            if (form == null)
                return NotFound();

            // A fresh copy of the child form, with an id of its own, for the item's new child.
            Child = form.Clone();
            Child.Id = Guid.NewGuid();
            // EntityId ties the copy to the parent item. ButtonId is passed on as given and is not
            // checked against the template's workflow here.
            Child.EntityId = id;
            ParentId = id;
            ButtonId = buttonId;
            // addChildForm, addDataItem, removeDataItem and uploadFile, which the form calls.
            _appService.RegisterScript("/assets/js/_public-facing/scripts/child-item-form.js");
            return Page();
        }
    }
}
