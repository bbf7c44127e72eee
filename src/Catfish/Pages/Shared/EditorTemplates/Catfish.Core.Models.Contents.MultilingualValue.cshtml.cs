/*
 * Renders an editor for a multilingual value as one div. It holds hidden fields for the model's
 * type and id, then, for each entry in Values, hidden fields for its language and id, a language
 * label when there are several entries, and a text input. The "multiline" ViewData entry chooses a
 * text area or a single-line text box for every entry. The same ViewData is handed to each input
 * as its HTML attributes argument.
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
    
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"738b25a8dced7a47c547efb8b50fe42eb299c9fb", @"/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.MultilingualValue.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"6ca896fe550be3d7b6fc331dc014a0ea0fc3b914", @"/Pages/_ViewImports.cshtml")]
    public class Pages_Shared_EditorTemplates_Catfish_Core_Models_Contents_MultilingualValue : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Catfish.Core.Models.Contents.MultilingualValue>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
WriteLiteral("\r\n<div class=\"multilingual-input-block\">\r\n    ");
#line 3 "Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.MultilingualValue.cshtml"
Write(Html.HiddenFor(model => model.ModelType));

#line default
#line hidden
WriteLiteral("\r\n    ");
#line 4 "Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.MultilingualValue.cshtml"
Write(Html.HiddenFor(model => model.Id));

#line default
#line hidden
WriteLiteral("\r\n\r\n");
#line 6 "Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.MultilingualValue.cshtml"
    // A missing or null entry means single-line, and the short-circuit keeps the bool cast from
    // seeing null; a non-bool value would throw on the cast.
    var multiline = ViewData["multiline"] != null && (bool)ViewData["multiline"];
    // An index loop, not foreach, so the For expressions yield indexed names such as
    // Values[0].Value that model binding maps back to list positions on post. An empty Values list
    // leaves only the two hidden fields inside the div.
    for (int i = 0; i < Model.Values.Count; i++)
    {

#line default
#line hidden
#line 8 "Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.MultilingualValue.cshtml"
   // Posting the language and id back with the text lets each edited entry be matched to its
   // original list item.
   Write(Html.HiddenFor(model => model.Values[i].Language));

#line default
#line hidden
#line 9 "Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.MultilingualValue.cshtml"
   Write(Html.HiddenFor(model => model.Values[i].Id));

#line default
#line hidden
#line 10 "Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.MultilingualValue.cshtml"
        // With one entry the label is left out and only the input shows; with two or more, each
        // input is prefixed by "language: ".
        if (Model.Values.Count > 1)
        {

#line default
#line hidden
#line 12 "Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.MultilingualValue.cshtml"
       Write(Html.Label(Model.Values[i].Language));

#line default
#line hidden
WriteLiteral("<span>: </span>\r\n");
#line 13 "Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.MultilingualValue.cshtml"
        }
        if (multiline)
        {

#line default
#line hidden
#line 15 "Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.MultilingualValue.cshtml"
       // ViewData is passed as the attributes object, so its entries can reach the rendered
       // element.
       Write(Html.TextAreaFor(model => model.Values[i].Value, ViewData));

#line default
#line hidden
#line 15 "Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.MultilingualValue.cshtml"
                                                               
        }
        else
        {

#line default
#line hidden
#line 18 "Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.MultilingualValue.cshtml"
       Write(Html.TextBoxFor(model => model.Values[i].Value, ViewData));

#line default
#line hidden
#line 18 "Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.MultilingualValue.cshtml"
                                                              
        }
    }

#line default
#line hidden
// Closes the div opened before the model's hidden fields.
WriteLiteral("</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Of these injected helpers, only Html is read by ExecuteAsync; it must be set before
        /// rendering or the first HiddenFor call throws.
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
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<Catfish.Core.Models.Contents.MultilingualValue> Html { get; private set; }
    }
}
#pragma warning restore 1591
