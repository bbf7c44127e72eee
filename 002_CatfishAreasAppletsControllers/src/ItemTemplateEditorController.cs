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

        /// <summary>
        /// Parameterless constructor; dependencies added here must be registered for injection.
        /// </summary>
        public ItemTemplateEditorController() 
        {
        }
    }
}
