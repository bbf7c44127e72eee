/*
 * Renders a table field read-only. It first writes hidden inputs for ModelType and Id, then a
 * title from the field's name, then a table. The header has one cell per TableHead field, followed
 * by every TableData row and then every TableFooter row. Each body or footer cell holds one field,
 * rendered through a display template chosen from that field's runtime type. Data rows and cells
 * carry zero-based data-r and data-c indexes. Footer rows are marked with the footer-row class and
 * leave a cell empty when its field is excluded.
 */
#pragma warning disable 1591

namespace Catfish.Pages.Shared.DisplayTemplates
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"e21dfc2cc07fe00dacdf74016684d4d9e83236d2", @"/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"6ca896fe550be3d7b6fc331dc014a0ea0fc3b914", @"/Pages/_ViewImports.cshtml")]
    public class Pages_Shared_DisplayTemplates_Catfish_Core_Models_Contents_Fields_TableField : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Catfish.Core.Models.Contents.Fields.TableField>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
WriteLiteral("\r\n");
#line 1 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
// HiddenFor writes an input of type hidden whose name and value come from the model expression.
// The same holds for Id below.
Write(Html.HiddenFor(  model => model.ModelType ));

#line default
#line hidden
WriteLiteral("\r\n");
#line 2 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
 Write(Html.HiddenFor(  model => model.Id ));

#line default
#line hidden
WriteLiteral("\r\n\r\n<div class=\"h4 title\">");
#line 4 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
                 // Name must be non-null, and its content is joined with " | " for the title.
                 Write(Model.Name.GetConcatenatedContent(" | "));

#line default
#line hidden
            WriteLiteral("</div>\r\n\r\n<table");
            // The table's class is "table" followed by the field's encoded CssClass.
            BeginWriteAttribute("class", " class=\"", 227, "\"", 256, 2);
            WriteAttributeValue("", 235, "table", 235, 5, true);
            WriteAttributeValue(" ", 240, Model.CssClass, 241, 15, false);
            EndWriteAttribute();
            WriteLiteral(">\r\n    <thead>\r\n        <tr>\r\n");
#line 8 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
             // Header cells use the ConcatenatedContent property rather than a join with a chosen
             // separator. The number of header cells is not checked against any row's field count,
             // since each row below loops over its own Fields.
             foreach( var field in Model.TableHead.Fields )
            {

#line default
#line hidden
            WriteLiteral("                <th>");
#line 10 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
                Write(field.Name.ConcatenatedContent );

#line default
#line hidden
            WriteLiteral("</th>\r\n");
#line 11 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
            }

#line default
#line hidden
            WriteLiteral("        </tr>\r\n    </thead>\r\n    <tbody>\r\n");
#line 14 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
         // The loop is indexed so r and c can appear inside the DisplayFor lambda below. The
         // expression name then reads like TableData[2].Fields[1] for row 2, column 1, which gives
         // every cell its own name.
         for( var r = 0; r < Model.TableData.Count; r++ )
        {
            var row = Model.TableData[r];

#line default
#line hidden
            WriteLiteral("            <tr data-r=\"");
#line 17 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
                  // data-r holds the row's zero-based position in TableData.
                  Write(r);

#line default
#line hidden
            WriteLiteral("\" >\r\n");
#line 18 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
                 for( var c = 0; c < row.Fields.Count; c++ )
                {
                    // The template is chosen per cell by runtime type. A field whose runtime type
                    // is A.B.C renders with the template named "Values/A.B.C", so a derived field
                    // type picks its own template rather than its base's.
                    var dataModelId = Model.TableData[r].Fields[c].Id;
                    var expectedViewName = $"Values/{Model.TableData[r].Fields[c].GetType().ToString()}";

#line default
#line hidden
            WriteLiteral("                    <td data-model-id=\"");
#line 21 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
                                  Write(dataModelId);

#line default
#line hidden
            WriteLiteral("\" data-c=\"");
#line 21 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
                                                                         // data-c holds the cell's zero-based position within
                                                                         // its row, so with data-r it locates the cell.
                                                                         Write(c);

#line default
#line hidden
            WriteLiteral("\">\r\n                        ");
#line 22 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
// The expression is walked from the page model down to this cell, so the template's model is the
// cell's field.
Write(Html.DisplayFor(  model => model.TableData[r].Fields[c], expectedViewName  ));

#line default
#line hidden
            WriteLiteral("\r\n                    </td>\r\n");
#line 24 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
                } 

#line default
#line hidden
            WriteLiteral("            </tr>\r\n");
#line 26 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
        }

#line default
#line hidden
            WriteLiteral("\r\n");
#line 28 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
         // Footer rows reuse the cell scheme of data rows but write no data-r or data-c
         // attributes, only data-model-id.
         for( var r = 0; r < Model.TableFooter.Count; r++ )
        {
            var row = Model.TableFooter[r];

#line default
#line hidden
            WriteLiteral("            <tr class=\"footer-row\">\r\n");
#line 31 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
                 for( var c = 0; c < row.Fields.Count; c++ )
                {
                    var dataModelId = Model.TableFooter[r].Fields[c].Id;
                    var expectedViewName = $"Values/{Model.TableFooter[r].Fields[c].GetType().ToString()}";

#line default
#line hidden
            WriteLiteral("                    <td data-model-id=\"");
#line 34 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
                                  Write(dataModelId);

#line default
#line hidden
            WriteLiteral("\">\r\n");
#line 35 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
                         // An excluded footer field still gets its td with data-model-id, which
                         // keeps the columns aligned, but the cell's content is left empty.
                         if( !Model.TableFooter[r].Fields[c].Exclude)
                        {
                            

#line default
#line hidden
#line 37 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
                       Write(Html.DisplayFor(  model => model.TableFooter[r].Fields[c], expectedViewName  ));

#line default
#line hidden
#line 37 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
                                                                                                     }

#line default
#line hidden
            WriteLiteral("                    </td>\r\n");
#line 39 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
                }

#line default
#line hidden
            // Each footer row is closed after all of its cells, excluded ones included.
            WriteLiteral("            </tr>\r\n");
#line 41 "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml"
        }

#line default
#line hidden
            // Footer rows are written before the closing tbody, so they sit in the body rather
            // than in a tfoot.
            WriteLiteral("\r\n    </tbody>\r\n</table>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are set by injection before ExecuteAsync runs. Html drives the
        /// HiddenFor and DisplayFor calls above.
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
        public IHtmlHelper<Catfish.Core.Models.Contents.Fields.TableField> Html { get; private set; }
    }
}
#pragma warning restore 1591
