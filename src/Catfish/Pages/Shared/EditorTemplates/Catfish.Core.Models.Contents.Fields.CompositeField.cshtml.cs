/*
 * Renders the editing UI for a composite field. It writes hidden inputs for the field's Id and
 * ModelType. It then pads Model.Children up to Model.Min by cloning the child template, and writes
 * a hidden template row holding an editor for the child template. After that it writes one row per
 * child, each with a delete icon, and an Add button while the child count is below Model.Max. The
 * ids built from Model.Id and the child Ids link the template, the child list and the buttons, and
 * the inline handlers hand them to addDataItem and removeDataItem together with the bounds and the
 * field's name prefix.
 */
#pragma warning disable 1591

namespace Catfish.Pages.Shared.EditorTemplates
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Piranha;
    using Piranha.Models;
    using Piranha.AspNetCore;
    using Piranha.AspNetCore.Services;
    using Catfish;
    using Catfish.Models;
    using Catfish.Core;
    using Catfish.Core.Models;
    using Catfish.Core.Services;
    #line 2 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
    using Catfish.Core.Models.Contents.Data;

    #line default
    #line hidden
    #line 3 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
    using Catfish.Core.Models.Contents.Fields;

    #line default
    #line hidden
    #line 4 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"

    #line default
    #line hidden
    #line 5 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
    using Microsoft.AspNetCore.Authorization;

    #line default
    #line hidden
    #line 6 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
    using System.Security.Claims;

    #line default
    #line hidden
    #pragma warning restore 1591

    /// <summary>
    /// Razor page bound to a CompositeField model, so Model and the Html helper injected below both
    /// work on that field type.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"1d80de19155b32ef2d74f717a720e43dc7efa2f4", @"/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"6ca896fe550be3d7b6fc331dc014a0ea0fc3b914", @"/Pages/_ViewImports.cshtml")]
    public class Pages_Shared_EditorTemplates_Catfish_Core_Models_Contents_Fields_CompositeField : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Catfish.Core.Models.Contents.Fields.CompositeField>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the markup top to bottom in one pass. Nothing is awaited, so it finishes
        /// synchronously. It also adds children to Model.Children before they are rendered.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#line 8 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
// Hidden inputs carry the field's Id and concrete ModelType in the posted form, so both round-trip
// on submit.
Write(Html.HiddenFor(model => model.Id));

#line default
#line hidden
            WriteLiteral("\r\n");
#line 9 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
Write(Html.HiddenFor(model => model.ModelType));

#line default
#line hidden
            WriteLiteral("\r\n");
#line 11 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
 // Both ids embed Model.Id, so several composite fields on one page get distinct containers. For
 // example, Id g gives "composite-field-template-g" and "composite-field-child-list-container-g".
 string listContainerId = "composite-field-template-" + @Model.Id.ToString();
  string childrenListContainerId = "composite-field-child-list-container-" + @Model.Id.ToString();
  
    // initialize empty items if needed by min settings
    for (int i = Model.Children.Count; i < Model.Min; i++)
    {
        // copy child template and add it to the children list
        var CF_Item = Model.ChildTemplate.Clone();
        // A fresh Guid keeps each padded child distinct from the template and from the others, in
        // its hidden Id and in its wrapper id. For example, with 1 child and Min 3 the loop runs
        // for i = 1 and 2, leaving 3 children. With Count ≥ Min it does not run.
        CF_Item.Id = Guid.NewGuid();
        // The clone is added to the model itself, so the rendering loop and the Add-button check
        // below both count it.
        Model.Children.Add(CF_Item);
    }

    // Html.NameFor on the whole model yields this field's name within the enclosing form. It is
    // emitted as data-name-prefix and passed to removeDataItem.
    string compFieldName_prefix = Html.NameFor(model => model);

#line default
#line hidden
            // The outer container is tagged with the field's Id so markup for this field can be
            // found by it.
            WriteLiteral("\r\n<div class=\"container\" data-model-id=\"");
#line 26 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
                        Write(Model.Id);

#line default
#line hidden
            WriteLiteral("\">\r\n    <div");
            // This row stays hidden (display: none). It holds the child template's editor and its
            // id (data-template-id) for addDataItem, which receives this row's id.
            BeginWriteAttribute("id", " id=\"", 806, "\"", 822, 1);
#line 27 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
WriteAttributeValue("", 811, listContainerId, 811, 11, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" \r\n         data-template-id=\"");
#line 28 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
                    Write(Model.ChildTemplate.Id);

#line default
#line hidden
            WriteLiteral("\" \r\n         data-name-prefix=\"");
#line 29 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
                     Write(compFieldName_prefix);

#line default
#line hidden
            WriteLiteral("\" \r\n         class=\"row composite-field-template\" \r\n         style=\"display: none;\">\r\n\r\n        <div class=\"col-10\">\r\n            ");
#line 33 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
       // The editor template name is the child's full type name from GetType().ToString(). Editor
       // templates here are named that way, as this one is, so a CompositeField child dispatches
       // back to this same template.
       Write(Html.EditorFor(model => model.ChildTemplate, Model.ChildTemplate.GetType().ToString()));

#line default
#line hidden
            // The template row's trash icon has no onclick, unlike the icons on the rendered
            // children.
            WriteLiteral("\r\n        </div>\r\n        <div class=\"col-1 text-right deleteButton\"> <span class=\"fa fa-trash\"></span></div>\r\n    </div>\r\n\r\n    <div");
            BeginWriteAttribute("id", " id=\"", 1273, "\"", 1299, 1);
#line 37 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
// addDataItem and removeDataItem receive this container's id as their first argument.
WriteAttributeValue("", 1278, childrenListContainerId, 1278, 21, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(">\r\n");
#line 38 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
          
            // Iterates every child, including those padded in above. The data-cf-item-index
            // attribute records the zero-based position i.
            for (int i = 0; i < Model.Children.Count; i++)
            {
                // The wrapper id is the child's Guid plus "_wrapper", unique because every child
                // carries its own Id.
                string wrapperId = Model.Children[i].Id.ToString() + "_wrapper";

#line default
#line hidden
            WriteLiteral("            <div class=\"row composite-field-child\"");
            BeginWriteAttribute("id", " id=\"", 1493, "\"", 1509, 1);
#line 42 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
WriteAttributeValue("", 1498, wrapperId, 1498, 11, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" data-cf-item-index=\"");
#line 42 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
                                                                                                                   Write(i);

#line default
#line hidden
            WriteLiteral("\">\r\n                <div class=\"col-10\">\r\n                    ");
#line 44 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
               // The index i stays inside the model expression, so inputs get names such as
               // Children[0] and Children[1], which model binding reads back as a list. Passing a
               // loop variable without the index would drop those indices.
               Write(Html.EditorFor(model => model.Children[i], Model.Children[i].GetType().ToString()));

#line default
#line hidden
            WriteLiteral("\r\n                </div>\r\n                <div class=\"col-1 text-right\">\r\n                    <span class=\"fa fa-trash\"");
            // Builds a handler such as removeDataItem('list-id', 'c_wrapper', 2, 'prefix'); return
            // false;. Min is written bare, while the ids and the prefix are quoted. The trailing
            // "return false" stops the click's default action.
            BeginWriteAttribute("onclick", " onclick=\"", 1797, "\"", 1908, 13);
            WriteAttributeValue("", 1807, "removeDataItem(\'", 1807, 16, true);
#line 46 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
WriteAttributeValue("", 1823, childrenListContainerId, 1823, 21, false);

#line default
#line hidden
            WriteAttributeValue("", 1844, "\',", 1844, 2, true);
            WriteAttributeValue(" ", 1846, "\'", 1847, 2, true);
#line 46 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
WriteAttributeValue("", 1848, wrapperId, 1848, 11, false);

#line default
#line hidden
            WriteAttributeValue("", 1859, "\',", 1859, 2, true);
#line 46 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
// Model.Min goes to removeDataItem so the client side receives the lower bound along with the row
// to remove.
WriteAttributeValue(" ", 1861, Model.Min, 1862, 10, false);

#line default
#line hidden
            WriteAttributeValue("", 1872, ",", 1872, 1, true);
            WriteAttributeValue(" ", 1873, "\'", 1874, 2, true);
#line 46 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
WriteAttributeValue("", 1875, compFieldName_prefix, 1875, 16, false);

#line default
#line hidden
            WriteAttributeValue("", 1891, "\');", 1891, 3, true);
            WriteAttributeValue(" ", 1894, "return", 1895, 7, true);
            WriteAttributeValue(" ", 1901, "false;", 1902, 7, true);
            EndWriteAttribute();
            WriteLiteral("></span>\r\n                </div>\r\n            </div>\r\n");
#line 50 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
            }
        

#line default
#line hidden
            WriteLiteral("    </div>\r\n</div>\r\n");
#line 54 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
  
    // The Add button is written only while Count < Max, with Count already padded up to Min. For
    // example, Max 3 with 3 children renders no button, and Max 5 with 3 does.
    if (Model.Children.Count < Model.Max)
    {
        // IdFor yields an HTML-safe id for this field's expression, and the suffix gives the
        // button's wrapper a unique id.
        string addChildButtonId = Html.IdFor(model => model) + "_addChildButton";

#line default
#line hidden
            WriteLiteral("    <div");
            BeginWriteAttribute("id", " id=\"", 2130, "\"", 2156, 1);
#line 57 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
WriteAttributeValue("", 2135, addChildButtonId, 2135, 21, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" class=\"compositeFieldAddItem\">\r\n\r\n        <input type=\"button\" class=\"btn btn-default btn-success\"");
            // Builds addDataItem('list-id', 'template-id', 'min', 'max'); return false;. Here Min
            // and Max are both inside quotes, so they reach the function as strings, unlike Min in
            // removeDataItem.
            BeginWriteAttribute("onClick", " onClick=\"", 2256, "\"", 2360, 14);
            WriteAttributeValue("", 2266, "addDataItem(\'", 2266, 13, true);
#line 59 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
WriteAttributeValue("", 2279, childrenListContainerId, 2279, 21, false);

#line default
#line hidden
            WriteAttributeValue("", 2300, "\',", 2300, 2, true);
            WriteAttributeValue(" ", 2302, "\'", 2303, 2, true);
#line 59 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
// The hidden template row's id is passed, so addDataItem is given the template row to work from.
WriteAttributeValue("", 2304, listContainerId, 2304, 11, false);

#line default
#line hidden
            WriteAttributeValue("", 2315, "\',", 2315, 2, true);
            WriteAttributeValue(" ", 2317, "\'", 2318, 2, true);
#line 59 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
WriteAttributeValue("", 2319, Model.Min, 2319, 10, false);

#line default
#line hidden
            WriteAttributeValue("", 2329, "\',", 2329, 2, true);
            WriteAttributeValue(" ", 2331, "\'", 2332, 2, true);
#line 59 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
WriteAttributeValue("", 2333, Model.Max, 2333, 10, false);

#line default
#line hidden
            WriteAttributeValue("", 2343, "\');", 2343, 3, true);
            WriteAttributeValue(" ", 2346, "return", 2347, 7, true);
            WriteAttributeValue(" ", 2353, "false;", 2354, 7, true);
            EndWriteAttribute();
            WriteLiteral(" value=\"Add\" />\r\n\r\n    </div>\r\n");
#line 62 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml"
    }

#line default
#line hidden
            WriteLiteral("\r\n\r\n\r\n\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The properties below are set by the Razor view activator before ExecuteAsync runs. Of
        /// these, Html is the one this template calls, typed to CompositeField so its lambdas
        /// compile against the model.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Piranha.AspNetCore.Services.IApplicationService WebApp { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Catfish.Core.Models.Contents.Fields.CompositeField> Html { get; private set; }
    }
}
#pragma warning restore 1591
