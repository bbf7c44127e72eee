/*
 * Renders one checkbox entry for a GroupTemplateAssignmentVM. Hidden inputs for TemplateId,
 * TemplateName and TemplateGroupId are written first so they post back with the form. A div then
 * holds a label that wraps a checkbox bound to Assigned, followed by the template name as text.
 * Only the injected Html helper and the base Model are used here.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Catfish;
    
    #line default
    #line hidden
    #line 1 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupTemplateAssignmentVM.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    #line 2 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupTemplateAssignmentVM.cshtml"
    using Catfish.Core.Models;
    
    #line default
    #line hidden
    #line 3 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupTemplateAssignmentVM.cshtml"
    using Catfish.Core.Models.ViewModels;
    
    #line default
    #line hidden
    /// <summary>
    /// Links the class to its .cshtml path and SHA1 checksum for the Razor hosting layer.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"d2b5c46f78783c702b0397a771d5e0af5e11b04e", @"/Areas/Manager/Pages/Shared/EditorTemplates/GroupTemplateAssignmentVM.cshtml")]
    public class Areas_Manager_Pages_Shared_EditorTemplates_GroupTemplateAssignmentVM : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Catfish.Core.Models.ViewModels.GroupTemplateAssignmentVM>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes markup in source order; CS1998 is off because the async method awaits nothing.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n    ");
            // When the caller renders a collection through EditorFor, its field prefix is added to
            // each name, so every entry posts its own TemplateId.
            Write(
#line 5 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupTemplateAssignmentVM.cshtml"
   Html.HiddenFor(model => model.TemplateId)

#line default
#line hidden
            );
            WriteLiteral("\r\n    ");
            Write(
#line 6 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupTemplateAssignmentVM.cshtml"
   Html.HiddenFor(model => model.TemplateName)

#line default
#line hidden
            );
            WriteLiteral("\r\n    ");
            // TemplateGroupId travels with the entry so the posted Assigned value arrives with the
            // group id it was shown for.
            Write(
#line 7 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupTemplateAssignmentVM.cshtml"
   Html.HiddenFor(model => model.TemplateGroupId)

#line default
#line hidden
            );
            WriteLiteral("\r\n\r\n\r\n");
#line 10 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupTemplateAssignmentVM.cshtml"
  

#line default
#line hidden
#nullable disable
            WriteLiteral("    <div class=\"checkbox\">\r\n        <label class=\"mb-0\">\r\n            ");
            // Because the label wraps the checkbox, clicking the name toggles the box. CheckBoxFor
            // also writes a hidden false input, so an unchecked box still posts Assigned=false.
            Write(
#line 15 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupTemplateAssignmentVM.cshtml"
       Html.CheckBoxFor(model => model.Assigned)

#line default
#line hidden
            );
            WriteLiteral(" ");
            // TemplateName is shown encoded here and is also posted through the hidden field
            // above.
            Write(
#line 15 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupTemplateAssignmentVM.cshtml"
                                                 Model.TemplateName

#line default
#line hidden
            );
            WriteLiteral("\r\n");
            // No newline follows the closing div, so the caller's next markup starts right after
            // it.
            WriteLiteral("    </label>\r\n</div>");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<Catfish.Core.Models.ViewModels.GroupTemplateAssignmentVM> Html { get; private set; }
    }
}
#pragma warning restore 1591
