/*
 * Offers two API endpoints. One attaches a posted child data item to an item and moves the item's
 * workflow state; the other stores an uploaded file and answers with the editor for its reference.
 * AddChild first checks the ChangeState permission, then resolves the button to a state mapping
 * through the workflow service. It then restores the labels the post leaves out and saves the
 * child and the new status together.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Catfish.Core.Authorization.Requirements;
using Catfish.Core.Contexts;
using Catfish.Core.Models.Contents;
using Catfish.Core.Models.Contents.Data;
using Catfish.Core.Models.Contents.Fields;
using Catfish.Core.Services;
using Catfish.Helper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace Catfish.Controllers
{
    [Route("api/items")]
    [ApiController]
    public class ItemsController : Controller
    {
        private readonly AppDbContext _db;
        private readonly IAuthorizationService _authorizationService;
        private readonly IWorkflowService _workflowService;
        private readonly ICatfishAppConfiguration _appConfig;
        private readonly IWebHostEnvironment _env;

        public ItemsController(AppDbContext db, IAuthorizationService authorizationService, IWorkflowService workflowService, ICatfishAppConfiguration appConfig, IWebHostEnvironment env)
        {
            _db = db;
            _authorizationService = authorizationService;
            _workflowService = workflowService;
            _appConfig = appConfig;
            _env = env;
        }

        /// <summary>
        /// Adds the posted child to the item and moves the item to the state mapping's Next state.
        /// </summary>
        [HttpPost("AddChild")]
        public async Task<IActionResult> AddChild([FromForm] Guid itemId, [FromForm] Guid buttonId, [FromForm] DataItem child)
        {
            var item = _db.Items.Find(itemId);
            if (item == null)
                return NotFound();
            // Runs the authorization handlers for ChangeState on this item. A refusal answers 403
            // with the site's configured message rather than a challenge.
            if (!(await _authorizationService.AuthorizeAsync(User, item, TemplateOperations.ChangeState)).Succeeded)
                return StatusCode(StatusCodes.Status403Forbidden, new { message = _appConfig.GenericAuthorizationErrorMessage() });

            var template = _db.EntityTemplates.Find(item.TemplateId);
            // First cannot miss here, because the post action was chosen for holding a mapping
            // with this Id; a null post action leaves stateMapping null.
            var stateMapping = _workflowService.GetPostActionByButtonId(template, buttonId)?.StateMappings.First(sm => sm.Id == buttonId);
            // The form is matched on TemplateId, the value the posted child carries.
            var form = template.DataItems.FirstOrDefault(d => d.TemplateId == child.TemplateId);
            if (stateMapping == null || form == null)
                return BadRequest();

            CopyLabels(form, child);
            item.DataItems.Add(child);
            item.StatusId = stateMapping.Next;
            _db.SaveChanges();
            return Ok(new { message = $"{child.Name.ConcatenatedContent} saved." });
        }

        /// <summary>
        /// Stores an uploaded file under App_Data/uploads and answers with its reference's editor,
        /// named under the given prefix.
        /// </summary>
        [HttpPost("UploadFile")]
        [Authorize]
        public async Task<IActionResult> UploadFile(IFormFile file, [FromForm] string prefix)
        {
            // Path.GetFileName keeps only the last segment of the client's name, so
            // "a/b/report.pdf" gives "report.pdf".
            var fileRef = new FileReference
            {
                OriginalFileName = Path.GetFileName(file.FileName),
                ContentType = file.ContentType,
                Size = file.Length
            };
            // The stored name is the reference's Id plus the original extension, so "report.pdf"
            // becomes "<Id>.pdf". Two uploads with the same name therefore get separate files
            // whenever their Ids differ.
            fileRef.FileName = fileRef.Id + Path.GetExtension(fileRef.OriginalFileName);

            var folder = Path.Combine(_env.ContentRootPath, "App_Data", "uploads");
            Directory.CreateDirectory(folder);
            using (var stream = System.IO.File.Create(Path.Combine(folder, fileRef.FileName)))
                await file.CopyToAsync(stream);

            // The prefix makes the returned input names fit where the reference sits in the posted
            // form: prefix "Fields[1].Files[0]" gives names like "Fields[1].Files[0].FileName".
            ViewData.TemplateInfo.HtmlFieldPrefix = prefix;
            return PartialView("/Pages/Shared/EditorTemplates/FileReference.cshtml", fileRef);
        }

        /// <summary>
        /// The form posts values only: names and descriptions come from the template's form, for
        /// the entries of composite fields from its child template.
        /// </summary>
        private static void CopyLabels(DataItem form, DataItem child)
        {
            child.Name = form.Name;
            // A posted field with no field of the same Id in the form keeps the labels it came
            // with.
            foreach (var field in child.Fields)
            {
                var source = form.Fields.FirstOrDefault(f => f.Id == field.Id);
                if (source == null)
                    continue;
                field.Name = source.Name;
                field.Description = source.Description;
                // Each entry of a composite field is a DataItem filled from the source composite's
                // ChildTemplate, so labels are copied recursively to any depth.
                if (field is CompositeField composite && source is CompositeField sourceComposite)
                    foreach (var entry in composite.Children)
                        CopyLabels(sourceComposite.ChildTemplate, entry);
            }
        }
    }
}
