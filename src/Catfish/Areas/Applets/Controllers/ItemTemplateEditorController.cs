using System;
using System.Linq;
using Catfish.Core.Contexts;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace Catfish.Areas.Applets.Controllers {

    /// <summary>
    /// [controller] resolves to "ItemTemplateEditor", so actions are served under
    /// applets/api/ItemTemplateEditor.
    /// </summary>
    [Route("applets/api/[controller]")]
    [ApiController]
    public class ItemTemplateEditorController : ControllerBase
    {
        private readonly AppDbContext _db;

        /// <summary>
        /// Takes the site's database; dependencies added here must be registered for injection.
        /// </summary>
        public ItemTemplateEditorController(AppDbContext db) 
        {
            _db = db;
        }

        /// <summary>
        /// Saves the edited value of one text of a field's name in a form of the template.
        /// </summary>
        [HttpPost("SaveText")]
        [Authorize]
        public IActionResult SaveText([FromForm] Guid templateId, [FromForm] Guid dataItemId, [FromForm] Guid fieldId, [FromForm] Guid textId, [FromForm] string value)
        {
            var template = _db.EntityTemplates.Find(templateId);
            var text = template?.DataItems.Where(d => d.Id == dataItemId).SelectMany(d => d.Fields)
                .Where(f => f.Id == fieldId).SelectMany(f => f.Name.Values).FirstOrDefault(t => t.Id == textId);
            if (text == null)
                return NotFound(new { message = "The template has no such text; nothing was saved." });
            text.Value = value;
            _db.SaveChanges();
            return Ok(new { message = "Saved." });
        }
    }
}
