/*
 * Renders a select field read-only as two divs: a label block and a value block. The label block
 * shows the field's name through a display template named after the name's runtime type. The value
 * block carries the field's id in data-model-id and shows the text of the first selected option,
 * or the fixed text "Not selected" when no option yields one. Html is the only injected helper
 * used here.
 */
#pragma warning disable 1591

namespace Catfish.Pages.Shared.DisplayTemplates
{
    #line hidden
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"bd57a4886b4efa2429865f54384ee2b7fa94c607", @"/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.SelectField.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"6ca896fe550be3d7b6fc331dc014a0ea0fc3b914", @"/Pages/_ViewImports.cshtml")]
    public class Pages_Shared_DisplayTemplates_Catfish_Core_Models_Contents_Fields_SelectField : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Catfish.Core.Models.Contents.Fields.SelectField>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
WriteLiteral("\r\n");
WriteLiteral("<div");
            // The label div's class joins the fixed classes "control" and "field-label" with
            // Model.FieldLabelCssClass. That last part is passed as a non-literal value, so it is
            // HTML-encoded when written.
            BeginWriteAttribute("class", " class=\"", 63, "\"", 116, 3);
            WriteAttributeValue("", 71, "control", 71, 7, true);
            WriteAttributeValue(" ", 78, "field-label", 79, 12, true);
            WriteAttributeValue(" ", 90, Model.FieldLabelCssClass, 91, 25, false);
            EndWriteAttribute();
            WriteLiteral(">");
#line 4 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.SelectField.cshtml"
// The template name is the full runtime type name of Name, so Name must not be null or GetType
// throws.
Write(Html.DisplayFor( model => model.Name, Model.Name.GetType().ToString() ));

#line default
#line hidden
            WriteLiteral("</div>\r\n");
WriteLiteral("<div data-model-id=\"");
#line 5 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.SelectField.cshtml"
                    // Write HTML-encodes the id before it lands inside the quoted data-model-id
                    // attribute.
                    Write(Model.Id);

#line default
#line hidden
            WriteLiteral("\"");
            // The value div's classes are two fixed ones plus the field's own CssClass and
            // FieldValueCssClass, with both model values encoded.
            BeginWriteAttribute("class", " class=\"", 226, "\"", 312, 4);
            WriteAttributeValue("", 234, "multilingual-input-block", 234, 24, true);
            WriteAttributeValue(" ", 258, "field-value", 259, 12, true);
            WriteAttributeValue(" ", 270, Model.CssClass, 271, 15, false);
            WriteAttributeValue(" ", 286, Model.FieldValueCssClass, 287, 25, false);
            EndWriteAttribute();
            WriteLiteral(">\r\n");
#line 6 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.SelectField.cshtml"
          // Only the first selected option counts. With options A (unselected), B (selected) and C
          // (selected), res is B's text. With no selected option, or an empty Options list, res is
          // null. A selected option whose OptionText is null also gives null.
          var res = Model.Options
                        .Where(  op => op.Selected  )
                        .Select( op => op.OptionText) 
                        .FirstOrDefault();
       if (res == null) 
       { 
#line default
#line hidden
#line 10 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.SelectField.cshtml"
// The fixed placeholder is written raw, without encoding.
Write(Html.Raw("Not selected"));

#line default
#line hidden
#line 10 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.SelectField.cshtml"
                            }
       else 
       {  
#line default
#line hidden
#line 11 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.SelectField.cshtml"
// The option text is joined with " | " as the separator, and Write encodes the resulting string.
Write(res.GetConcatenatedContent(" | "));

#line default
#line hidden
#line 11 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.SelectField.cshtml"
                                                                  }

#line default
#line hidden
            WriteLiteral("</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are set by injection before ExecuteAsync runs, and Html renders the
        /// label above.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Piranha.AspNetCore.Services.IApplicationService WebApp { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<Catfish.Core.Models.Contents.Fields.SelectField> Html { get; private set; }
    }
}
#pragma warning restore 1591
