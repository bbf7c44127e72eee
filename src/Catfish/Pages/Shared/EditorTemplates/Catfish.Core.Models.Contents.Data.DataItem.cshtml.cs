/*
 * Renders the editing form for one DataItem. It first writes hidden inputs for the item's
 * identifying values, so that they post back with the form. Unless the SiteConfig:UseVueForms
 * setting is true, it also registers a script and an on-load call. It then loops over the item's
 * Fields and writes one row per field. An InfoSection field is passed to its own editor template
 * across the full width. Every other field gets a label, a required marker, a description and an
 * editor that receives per-field view data.
 */
#pragma warning disable 1591

namespace Catfish.Pages.Shared.EditorTemplates
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    #nullable restore
    #line 1 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
    using Catfish.Core.Models.Contents;

    #line default
    #line hidden
    #nullable disable
    #nullable restore
    #line 2 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
    using Catfish.Core.Models.Contents.Fields;

    #line default
    #line hidden
    #nullable disable
    #nullable restore
    #line 3 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"

    #line default
    #line hidden
    #nullable disable
    #nullable restore
    #line 4 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
    using Catfish.Services;

    #line default
    #line hidden
    #nullable disable
    #nullable restore
    #line 5 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
    using Catfish.Core.Helper;

    #line default
    #line hidden
    #nullable disable
    #nullable restore
    #line 6 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
    using Catfish.Helper;

    #line default
    #line hidden
    #nullable disable
    #nullable restore
    #line 7 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"

    #line default
    #line hidden
    #nullable disable
    #nullable restore
    #line 8 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"

    #line default
    #line hidden
    #nullable disable
    /// <summary>
    /// The view is typed to DataItem, so Model, and the expressions handed to Html, resolve against
    /// its Id, EntityId, TemplateId, ModelType and Fields.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"757817335121978a25d0806c75f2e0e8fcc462de", @"/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"6ca896fe550be3d7b6fc331dc014a0ea0fc3b914", @"/Pages/_ViewImports.cshtml")]
    public class Pages_Shared_EditorTemplates_Catfish_Core_Models_Contents_Data_DataItem : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Catfish.Core.Models.Contents.Data.DataItem>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes all markup in order with nothing awaited. The method is async only to match the
        /// base signature, which is why warning 1998 is turned off around it.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
#nullable restore
#line 15 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
// HiddenFor names each input after the expression, under any prefix the calling template set, so
// the model binder can rebuild these values on post.
Write(Html.HiddenFor(model => model.Id));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n");
#nullable restore
#line 16 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
Write(Html.HiddenFor(model => model.EntityId));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n");
#nullable restore
#line 17 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
Write(Html.HiddenFor(model => model.TemplateId));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n");
#nullable restore
#line 18 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
Write(Html.HiddenFor(model => model.ModelType));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n\r\n");
#nullable restore
#line 20 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
  
    // When the key is absent the default false applies, so the script path runs unless the setting
    // is explicitly true.
    if (!_catfishAppConfig.GetValue("SiteConfig:UseVueForms", false))
    {
        // Registered through the shared app service rather than written inline, so the script and
        // the updateFields() on-load call are registered with _appService from this template.
        _appService.RegisterScript("/assets/js/_public-facing/scripts/expression-functions.js");
        _appService.RegisterOnLoadFunction("updateFields();");
    }

#line default
#line hidden
#nullable disable
#nullable restore
#line 28 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
 // An index is used instead of foreach so that expressions such as model.Fields[i] give indexed
 // names like Fields[2]. The binder needs these to rebuild the list in order.
 for (var i = 0; i < this.Model.Fields.Count; i++)
{
    // IdFor turns [ and ] into underscores. For i = 2 with no prefix this gives "Fields_2__row".
    var _row = Html.IdFor(model => this.Model.Fields[i]) + "_row";

#line default
#line hidden
#nullable disable
            WriteLiteral("        <div");
            BeginWriteAttribute("class", " class=\"", 843, "\"", 895, 3);
            WriteAttributeValue("", 851, "row", 851, 3, true);
            WriteAttributeValue(" ", 854, "field-row", 855, 10, true);
#nullable restore
#line 30 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
WriteAttributeValue(" ", 864, this.Model.Fields[i].FieldCssClass, 865, 30, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            BeginWriteAttribute("id", " id=\"", 896, "\"", 913, 1);
#nullable restore
#line 30 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
// The same _row value is also passed to FieldRenderingHelper below, so a field's view data can
// refer to the row that encloses it.
WriteAttributeValue("", 901, _row, 901, 12, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">\r\n");
#nullable restore
#line 31 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
         // An InfoSection gets no label, description or extra view data. It fills the whole row,
         // in a col-md-12 div.
         if (this.Model.Fields[i] is InfoSection)
        {

#line default
#line hidden
#nullable disable
            WriteLiteral("                <div class=\"col-md-12\">\r\n                    ");
#nullable restore
#line 33 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
               // The template name is the field's runtime type name with its namespace, as
               // GetType().ToString() returns. Each field type therefore needs an editor template
               // named that way, like this file for DataItem.
               Write(Html.EditorFor(model =>  model.Fields[i] , this.Model.Fields[i].GetType().ToString()));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n                </div>\r\n");
#nullable restore
#line 35 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
        }
        else
        {
            // Add throws if a key already exists. The dictionary returned here must therefore not
            // already hold "data-field-index" or, for required fields, "data-msg-required".
            var viewData = FieldRenderingHelper.CreateViewData(this.Model.Fields[i], _row);
            viewData.Add("data-field-index", i);
            // This is the field's id without the "_row" suffix, for example "Fields_2_". It
            // becomes the id of the value div.
            var displayDetails = Html.IdFor(model => this.Model.Fields[i]);

#line default
#line hidden
#nullable disable
            WriteLiteral("                <div");
            BeginWriteAttribute("class", " class=\"", 1499, "\"", 1562, 3);
            WriteAttributeValue("", 1507, "control", 1507, 7, true);
            WriteAttributeValue(" ", 1514, "field-label", 1515, 12, true);
#nullable restore
#line 40 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
WriteAttributeValue(" ", 1526, this.Model.Fields[i].FieldLabelCssClass, 1527, 35, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">\r\n                    ");
#nullable restore
#line 41 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
               // The display template is chosen from the runtime type of Name. A null Name would
               // throw at GetType(), so every non-InfoSection field needs a Name.
               Write(Html.DisplayFor(model =>  this.Model.Fields[i].Name , this.Model.Fields[i].Name.GetType().ToString()));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n");
#nullable restore
#line 42 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
                     // A span.required is written in both branches and only its visibility
                     // differs, so each row carries the marker whether or not the field is
                     // required.
                     if (this.Model.Fields[i].Required)
                    {

#line default
#line hidden
#nullable disable
            WriteLiteral("                        <span class=\"required\"></span>\r\n");
#nullable restore
#line 44 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
                        // This is added before the EditorFor call further down, which receives
                        // viewData. The message therefore reaches the field's editor template only
                        // for required fields.
                        viewData.Add("data-msg-required", "This field is required");
                    }
                    else
                    {

#line default
#line hidden
#nullable disable
            WriteLiteral("                        <span class=\"required\" style=\"display:none\"></span>\r\n");
#nullable restore
#line 48 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
                    }

#line default
#line hidden
#nullable disable
            WriteLiteral("                </div>\r\n                <div");
            BeginWriteAttribute("id", " id=\"", 2111, "\"", 2124, 1);
#nullable restore
#line 50 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
WriteAttributeValue("", 2116, displayDetails, 2116, 8, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            BeginWriteAttribute("class", " class=\"", 2125, "\"", 2206, 3);
            WriteAttributeValue("", 2133, "field-value", 2133, 11, true);
            // The value div's classes combine "field-value", the field's CssClass and its
            // FieldValueCssClass, in that order.
            WriteAttributeValue(" ", 2144, this.Model.Fields[i].CssClass, 2145, 25, false);
#nullable restore
#line 50 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
WriteAttributeValue(" ", 2170, this.Model.Fields[i].FieldValueCssClass, 2171, 35, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">\r\n                    ");
#nullable restore
#line 51 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
               // As with Name, the display template comes from the runtime type of Description. A
               // null Description would throw here.
               Write(Html.DisplayFor(model =>  this.Model.Fields[i].Description , this.Model.Fields[i].Description.GetType().ToString()));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n                    ");
#nullable restore
#line 52 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
               // The field's editor template gets viewData as extra view data. This holds what
               // FieldRenderingHelper built plus data-field-index and, for required fields,
               // data-msg-required.
               Write(Html.EditorFor(model =>  model.Fields[i] , this.Model.Fields[i].GetType().ToString(), viewData));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n                </div>\r\n");
#nullable restore
#line 54 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
        }

#line default
#line hidden
#nullable disable
            // Closes the row div opened for this field, after either branch, so each iteration
            // writes exactly one balanced row.
            WriteLiteral("        </div>\r\n");
#nullable restore
#line 56 "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml"
}

#line default
#line hidden
#nullable disable
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked RazorInject are filled by the view activator before ExecuteAsync runs.
        /// Here only _appService, _catfishAppConfig and Html are used during rendering.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Catfish.Services.IAppService _appService { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Catfish.Helper.ICatfishAppConfiguration _catfishAppConfig { get; private set; }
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
        /// <summary>
        /// Typed to DataItem, so IdFor, HiddenFor, DisplayFor and EditorFor build names and ids
        /// from expressions on this model.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Catfish.Core.Models.Contents.Data.DataItem> Html { get; private set; }
    }
}
#pragma warning restore 1591
