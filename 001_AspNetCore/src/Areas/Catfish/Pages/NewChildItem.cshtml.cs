using System;
using Catfish.Core.Models;
using Catfish.Core.Models.Contents.Data;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Catfish.Pages
{
    public class NewChildItemModel : PageModel
    {
        public EntityTemplate Template { get; set; }
        public Item Item { get; set; }
        public DataItem Child { get; set; }
        public Guid ParentId { get; set; }
        public Guid ButtonId { get; set; }
    }
}
