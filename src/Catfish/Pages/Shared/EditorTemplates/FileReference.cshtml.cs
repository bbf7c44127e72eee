/*
 * Renders a FileReference as a div holding one hidden input for each of Id, ModelType, FileName,
 * OriginalFileName, Thumbnail, ContentType and Size, so a posted form can rebuild the whole
 * reference while showing nothing the user can edit.
 */
#pragma warning disable 1591

namespace Catfish.Pages.Shared.EditorTemplates
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Piranha;
    using Piranha.Models;
    using Piranha.Extend.Fields;
    using Catfish;
    
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"347a87551b20951dfc6c83b9f1f6d9a6ffc7997a", @"/Pages/Shared/EditorTemplates/FileReference.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"6ca896fe550be3d7b6fc331dc014a0ea0fc3b914", @"/Pages/_ViewImports.cshtml")]
    public class Pages_Shared_EditorTemplates_FileReference : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Catfish.Core.Models.Contents.FileReference>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the markup literals and the helper output in the order they appear; it awaits
        /// nothing.
        /// </summary>
        public override async Task ExecuteAsync()
        {
WriteLiteral("\r\n<div class=\"data-panel\">\r\n    ");
#line 3 "Pages/Shared/EditorTemplates/FileReference.cshtml"
// Every field carries the class file-ref-data so the whole set can be selected together. A field
// whose class is changed drops out of that set.
Write(Html.HiddenFor(m => m.Id, new { @class = "file-ref-data" }));

#line default
#line hidden
// Each HiddenFor names its input after the property path, such as FileName. When this renders as
// an editor template for a parent property, the helper puts that parent's path in front of the
// name, so binding maps the value back to the same nested object.
WriteLiteral("\r\n    ");
#line 4 "Pages/Shared/EditorTemplates/FileReference.cshtml"
Write(Html.HiddenFor(m => m.ModelType, new { @class = "file-ref-data" }));

#line default
#line hidden
WriteLiteral("\r\n    ");
#line 5 "Pages/Shared/EditorTemplates/FileReference.cshtml"
Write(Html.HiddenFor(m => m.FileName, new { @class = "file-ref-data" }));

#line default
#line hidden
WriteLiteral("\r\n    ");
#line 6 "Pages/Shared/EditorTemplates/FileReference.cshtml"
// Both FileName and OriginalFileName are posted back. Removing either leaves that property empty
// after binding.
Write(Html.HiddenFor(m => m.OriginalFileName, new { @class = "file-ref-data" }));

#line default
#line hidden
WriteLiteral("\r\n    ");
#line 7 "Pages/Shared/EditorTemplates/FileReference.cshtml"
Write(Html.HiddenFor(m => m.Thumbnail, new { @class = "file-ref-data" }));

#line default
#line hidden
WriteLiteral("\r\n    ");
#line 8 "Pages/Shared/EditorTemplates/FileReference.cshtml"
Write(Html.HiddenFor(m => m.ContentType, new { @class = "file-ref-data" }));

#line default
#line hidden
WriteLiteral("\r\n    ");
#line 9 "Pages/Shared/EditorTemplates/FileReference.cshtml"
// The hidden value is written as text, and binding parses it back into the property's type. A
// non-numeric posted value becomes a model-state error, not a number.
Write(Html.HiddenFor(m => m.Size, new { @class = "file-ref-data" }));

#line default
#line hidden
// With only hidden inputs inside, the panel takes up no visible space on the page.
WriteLiteral("\r\n</div>\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These injected helpers are set before ExecuteAsync runs, and this template uses only
        /// Html.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Piranha.AspNetCore.Services.IApplicationService WebApp { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Typing the helper to FileReference lets lambdas such as m =&gt; m.Size give both the
        /// input name and its current value.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<Catfish.Core.Models.Contents.FileReference> Html { get; private set; }
    }
}
#pragma warning restore 1591
