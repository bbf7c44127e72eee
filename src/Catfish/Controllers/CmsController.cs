using Microsoft.AspNetCore.Mvc;
using Piranha.Services;

namespace Catfish.Controllers
{
    /// <summary>
    /// Serves the CMS pages of the page store; the home page is the store's first page.
    /// </summary>
    public class CmsController : Controller
    {
        private readonly PageStore _pages;

        public CmsController(PageStore pages)
        {
            _pages = pages;
        }

        [HttpGet("")]
        [HttpGet("{slug}")]
        public IActionResult Page(string slug)
        {
            var page = _pages.GetBySlug(slug);
            if (page == null)
                return NotFound();
            return View(page);
        }
    }
}
