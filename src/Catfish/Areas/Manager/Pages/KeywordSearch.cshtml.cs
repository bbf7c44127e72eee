using System.Linq;
using Catfish.Core.Contexts;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Catfish.Areas.Manager.Pages
{
    /// <summary>
    /// Mounts the Keyword Search applet over the first metadata set of the first template; the hits
    /// show the set's first field.
    /// </summary>
    public class KeywordSearchModel : PageModel
    {
        private readonly AppDbContext _db;

        public KeywordSearchModel(AppDbContext db)
        {
            _db = db;
        }

        public void OnGet()
        {
            var metadataSet = _db.EntityTemplates.OrderBy(t => t.TemplateName).First().MetadataSets.First();
            ViewData["appletName"] = "KeywordSearch";
            ViewData["data-metadataset-id"] = metadataSet.Id;
            ViewData["data-title-field-id"] = metadataSet.Fields.First().Id;
        }
    }
}
