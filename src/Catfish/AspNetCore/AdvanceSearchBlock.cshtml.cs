/*
 * Renders the search block for a page. It turns the block's chosen item template and metadata set
 * into GUIDs, loads that set's fields, sorts them by name, and writes a form with a simple text
 * box, one text input per field, a hidden scope select and a Search button. The button hands the
 * work to the client-side advanceSearch function instead of posting the form. Below the form it
 * writes a results area with paging controls and either a table with one column per field or a
 * hidden slip template tied to the field ids chosen in the block. ExecuteAsync builds the local
 * values first and then writes HTML in page order, while the two option-text methods are called
 * back only when each option element is run. The element ids, classes and data attributes written
 * here are what the page script looks up, so they must stay in step with it.
 */
#pragma warning restore 1591

namespace AspNetCore
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.TagHelpers;
#line 1 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
using System.Linq

#line default
#line hidden
;
#line 2 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
using System.Threading.Tasks

#line default
#line hidden
;
#line 3 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
using System.Collections.Generic

#line default
#line hidden
;
#line 4 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
using System.Web

#line default
#line hidden
;
#line 5 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
using System.Text.RegularExpressions

#line default
#line hidden
;
#line 6 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
using System.Globalization

#line default
#line hidden
;
#line 7 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
using System

#line default
#line hidden
;
#line 8 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
    using Catfish.Core
#line default
#line hidden
;
#line 9 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
    using Catfish.Core.Models
#line default
#line hidden
;
#line 10 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
#line default
#line hidden
#line 11 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
    using Catfish.Core.Models.Contents
#line default
#line hidden
;
#line 12 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
    using Catfish.Core.Models.Contents.Fields
#line default
#line hidden
;
#line 13 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
    using Catfish.Models.Blocks
#line default
#line hidden
;
#line 14 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
    using Catfish.Core.Models.Solr
#line default
#line hidden
;
#line 15 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
    using Catfish.Models
#line default
#line hidden
;
#line 16 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
    using Microsoft.AspNetCore.Html
#line default
#line hidden
;
#line 17 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
    using Piranha
#line default
#line hidden
;
#line 18 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
    using Piranha.Models
#line default
#line hidden
;
#line 19 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
    using Piranha.Extend
#line default
#line hidden
;
#line 20 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
#line default
#line hidden
#line 21 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
    using Piranha.Extend.Fields
#line default
#line hidden
;
#line 22 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
#line default
#line hidden
#line 23 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
    using Piranha.AspNetCore
#line default
#line hidden
;
#line 24 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
#line default
#line hidden
#line 26 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
#line default
#line hidden
#line 28 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
#line default
#line hidden
#line 27 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
    using Microsoft.AspNetCore.Identity
#line default
#line hidden
;
#line 29 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
    using Piranha.Manager
#line default
#line hidden
;
#line 30 "C:\code\source\Catfish.Views\Views\_ViewImports.cshtml"
#line default
#line hidden
#line 8 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
using Microsoft.AspNetCore.Mvc.TagHelpers;

#line default
#line hidden
#line 2 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
using Catfish.Core.Models.Solr;

#line default
#line hidden
#line 3 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
using Zio;

#line default
#line hidden
#line 8 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"

#line default
#line hidden
#line 6 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"

#line default
#line hidden
#line 5 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
using System.Web;

#line default
#line hidden
    /// <summary>
    /// Each attribute pairs a view path with a SHA1 checksum of that path's content.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"d6cdc1a6b256077ec353328782a0409cb01036bc", @"/Views/Cms/DisplayTemplates/AdvanceSearchBlock.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"511df79f65f16c5860e91294bc39278f6b1e26df", @"/Views/_ViewImports.cshtml")]
    public class Views_Cms_DisplayTemplates_AdvanceSearchBlock : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Catfish.Models.Blocks.AdvanceSearchBlock>
    {
        /// <summary>
        /// Holds the option element currently being processed. __tagHelperScopeManager.Begin sets
        /// it and End restores the outer one, so each Begin must be matched by an End before the
        /// next element starts.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// A single runner is created per page instance and reused for both option elements.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// Receives the attribute text captured between BeginWriteTagHelperAttribute and
        /// EndWriteTagHelperAttribute, and is then copied into the tag helper and the attribute
        /// list.
        /// </summary>
        private string __tagHelperStringValueBuffer;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Created on first use so that its start and end writing-scope delegates are bound to this
        /// page instance. Every later access returns the same manager.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // Only the first access builds the manager, so both option elements share one
                // scope stack.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// One field is reused for both options. CreateTagHelper replaces it before each option, so
        /// after rendering it refers to the second option's helper.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
#line 7 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
// Guid.Parse throws if the stored selection is null or not in GUID form, so the block must have
// both a template and a metadata set selected before it can render at all.
Guid templateId = Guid.Parse(Model.SelectedItemTemplate);
Guid metadataSetId = Guid.Parse(Model.SelectedMetadataset);
// Copied into an array so it can be sorted in place below and indexed by position in the tabular
// header loop.
var fields = _entityTemplateService.GetTemplateMetadataSetFields(templateId, metadataSetId).ToArray();

// Sorts in place with string.CompareTo, which is culture-aware. For example, names "Title", "Date"
// and "author" end up ordered "author", "Date", "Title". A null name on the left side of a
// comparison would throw.
Array.Sort(fields, 
             delegate(BaseField x, BaseField y) 
             { 
                 return x.GetName().CompareTo(y.GetName()); 
             });
// Passed to the page script below as the array moreFieldList.
string[] PropertiesSelected = Model.GetSelectedFieldList();

// Chooses the results layout further down. Only the exact text "Tabular" gives the table; any
// other value, including "tabular", gives the slip layout. A null Value would throw at that
// comparison.
string renderingType = Model.SelectedRenderingType.Value;

#line default
#line hidden
            // Opens an inline script so that the selected field list reaches the browser as a
            // JavaScript variable before any search runs.
            WriteLiteral("<script>\r\n    var moreFieldList = ");
#line 31 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                     // Json.Serialize turns the array into a JSON array literal, and Html.Raw
                     // keeps it from being HTML-encoded. Two selected fields "a" and "b" therefore
                     // produce var moreFieldList = ["a","b"].
                     Write(Html.Raw(Json.Serialize(PropertiesSelected)));

#line default
#line hidden
            WriteLiteral("\r\n    \r\n</script>\r\n\r\n<div class=\"container container-fluid advanced-search\">\r\n    <h2>Sear" +
"ch</h2>\r\n    <div class=\"row\">\r\n        <div class=\"col-md-12 container\">\r\n");
#line 39 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
             // Everything written until this block's closing brace ends up inside the form.
             // Disposing the object returned by BeginForm writes the closing form tag.
             using (Html.BeginForm())
            {
#line default
#line hidden
#line 41 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
           // Places the antiforgery hidden input inside the form. The buttons below return false,
           // so the form itself is not posted by them.
           Write(Html.AntiForgeryToken());

#line default
#line hidden
#line 41 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                                        ;
#line default
#line hidden
            // Simple mode starts checked and the advanced panel starts hidden. Clicking a radio
            // swaps which panel is shown, and changing the mode hides any shown results.
            WriteLiteral(@"                <div class=""row search-mode"">
                    <input type=""radio"" class=""searchMode"" name=""searchMode"" value=""simple"" checked
                           onclick=""$('#simpleSearch').show(); $('#advancedSearch').hide();""
                           onchange=""$('.searchResults').hide()"" />
                    <span class=""searchMode"">Simple</span>

                    <input type=""radio"" class=""searchMode"" name=""searchMode"" value=""advanced""
                           onclick=""$('#simpleSearch').hide(); $('#advancedSearch').show();""
                           onchange=""$('.searchResults').hide()"" />
                    <span class=""searchMode"">Advanced</span>
                </div>
                <div class=""row col-md-12"" id=""simpleSearch"">
                    <input type=""text"" class=""form-control"" id=""simpleSearchTerm"" />
                </div>
                <div class=""row"" id=""advancedSearch"" style=""display:none"">
");
#line 56 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                     // Writes one labelled text input per field, in sorted order. Each input's id
                     // is the field id and its class is advanceSearchInput, which is the class
                     // name the Search button passes to advanceSearch.
                     foreach (BaseField field in fields)
                    {
#line default
#line hidden
            WriteLiteral("                        <div class=\"item col-md-3 search-field\">\r\n\r\n                            <label>");
#line 59 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                              // The label shows the field's concatenated name content,
                              // HTML-encoded by Write.
                              Write(field.Name.ConcatenatedContent);

#line default
#line hidden
            WriteLiteral("</label>\r\n                            <input type=\"text\"\r\n                                   class=\"form-control advanceSearchInput\"");
            // The numeric arguments are positions and lengths within the view text. Only the
            // prefix, the suffix and the values reach the output, and the final 1 is the number of
            // values that follow.
            BeginWriteAttribute("id", "\r\n                                   id=\"", 2473, "\"", 2523, 1);
#line 61 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
// The false argument marks the value as non-literal, so field.Id is HTML-encoded inside the id
// attribute.
WriteAttributeValue("", 2514, field.Id, 2514, 9, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" />\r\n                        </div>\r\n");
#line 63 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                    }

#line default
#line hidden
            // The scope select sits in a hidden div, so the user cannot change it, and its default
            // is the option marked selected below. It has no name attribute, so it is read only by
            // its id, advanceSearchScope.
            WriteLiteral("                </div>\r\n                <div class=\"row search-controls col-md-12\">\r\n                 " +
"   <div style=\"display:none\">\r\n                        <label>Scope</label>" +
"\r\n                        <select class=\"form-control\" id=\"advanceSearchSc" +
"ope\">\r\n                            ");
            // This is the first option of the hidden scope select. Its value is eScope.Title and
            // its text is written by WriteTitleOptionText.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "d6cdc1a6b256077ec353328782a0409cb01036bc8556", async() => {
                await WriteTitleOptionText();
            }
            );
            // A fresh OptionTagHelper is created for this option and added to the context so the
            // runner will process it.
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            BeginWriteTagHelperAttribute();
#line 79 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                                                          // This text goes into the attribute buffer rather
                                                          // than to the page, because the scope is open
                                                          // between the begin and end calls around it.
                                                          WriteLiteral(SearchFieldConstraint.eScope.Title);

#line default
#line hidden
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            // The captured text becomes the helper's Value and is also added as the value
            // attribute written in double quotes.
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = __tagHelperStringValueBuffer;
            __tagHelperExecutionContext.AddTagHelperAttribute("value", __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // Runs the helper. If it has not set the element's content, SetOutputContentAsync runs
            // the child delegate, which writes "Data" here.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished option and then pops the context, so the next option starts from
            // a clean scope.
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n                            ");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "d6cdc1a6b256077ec353328782a0409cb01036bc10229", async() => {
                // Supplies the text "Metadataset" for the option whose value is
                // eScope.AllFieldText.
                await WriteAllFieldTextOptionText();
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            BeginWriteTagHelperAttribute();
#line 80 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                                                          // Same capture pattern as the first option, this
                                                          // time for the value eScope.AllFieldText.
                                                          WriteLiteral(SearchFieldConstraint.eScope.AllFieldText);

#line default
#line hidden
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = __tagHelperStringValueBuffer;
            __tagHelperExecutionContext.AddTagHelperAttribute("value", __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // Nothing is written between these two calls, so the buffer is empty. Adding it with
            // the Minimized style outputs a bare selected attribute, which makes this option the
            // select's default.
            BeginWriteTagHelperAttribute();
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __tagHelperExecutionContext.AddHtmlAttribute("selected", Html.Raw(__tagHelperStringValueBuffer), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.Minimized);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // The item-per-page box has no value, only the placeholder 25. Whatever the script
            // reads from it is empty until the user types a number.
            WriteLiteral("\r\n                        </select>\r\n                    </div>\r\n                    <div>\r\n" +
"                        <label>Item per Page</label>\r\n                        " +
"<input type=\"text\" id=\"advanceSearchItemPerPage\" placeholder=\"25\" style=\"width:" +
"50px;margin-right:25px;\" />\r\n                        <input type=\"submit\" i" +
"d=\"advanceSearchSubmitBtn\" value=\"Search\"");
            // The button calls advanceSearch(metadataSetId, 'advanceSearchScope',
            // 'advanceSearchInput', 0, renderingType) and then returns false, so the surrounding
            // form is never posted. Offset 0 starts at the first result. The two quoted strings
            // must keep matching the scope select's id and the search inputs' class.
            BeginWriteAttribute("onclick", " onclick=\"", 3796, "\"", 3918, 11);
            WriteAttributeValue(" ", 3806, "advanceSearch(\'", 3807, 16, true);
#line 83 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
// The GUID is written in its default hyphenated form and HTML-encoded, giving for example
// advanceSearch('<guid>', 'advanceSearchScope', 'advanceSearchInput', 0, 'Tabular'); return
// false;.
WriteAttributeValue("", 3822, metadataSetId, 3822, 14, false);

#line default
#line hidden
            WriteAttributeValue("", 3836, "\',", 3836, 2, true);
            WriteAttributeValue(" ", 3838, "\'advanceSearchScope\',", 3839, 22, true);
            WriteAttributeValue(" ", 3860, "\'advanceSearchInput\',", 3861, 22, true);
            WriteAttributeValue(" ", 3882, "0,", 3883, 3, true);
            WriteAttributeValue(" ", 3885, "\'", 3886, 2, true);
#line 83 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
// renderingType is passed to the script as well, so the client can choose between filling the
// table and filling copies of the slip template.
WriteAttributeValue("", 3887, renderingType, 3887, 14, false);

#line default
#line hidden
            WriteAttributeValue("", 3901, "\');", 3901, 3, true);
            WriteAttributeValue(" ", 3904, "return", 3905, 7, true);
            WriteAttributeValue(" ", 3911, "false;", 3912, 7, true);
            EndWriteAttribute();
            WriteLiteral(" />\r\n                    </div>\r\n                </div>\r\n");
#line 85 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
            }

#line default
#line hidden
            // The results area starts hidden. The mode radios hide it again whenever the search
            // mode changes.
            WriteLiteral(@"        </div>
        <div class=""searchResults"" style=""display:none"">
            <h3>Results</h3>
            <input type=""hidden"" id=""maxWords""");
            BeginWriteAttribute("value", " value=\"", 4141, "\"", 4170, 1);
#line 89 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
// Writes the block's MaxWords setting into a hidden input so the script can read it. A value of
// 50, for example, gives value="50".
WriteAttributeValue("", 4149, Model.MaxWords.Value, 4149, 21, false);

#line default
#line hidden
            EndWriteAttribute();
            // The paging offsets start at 0 and 25, matching the 25 shown as the item-per-page
            // placeholder. The paging buttons read whatever these inputs hold at the moment they
            // are clicked.
            WriteLiteral(@" />

            <div class=""pageLinks"">
                <input type=""hidden"" id=""previousPageOffset"" value=""0"" />
                <input type=""hidden"" id=""nextPageOffset"" value=""25"" />
                <input id=""prevPageBtn"" type=""submit"" value=""<< Previous""");
            // The Previous call matches the Search call except for its fourth argument. That
            // argument is a jQuery expression that reads #previousPageOffset when clicked, rather
            // than the fixed 0.
            BeginWriteAttribute("onclick", " onclick=\"", 4435, "\"", 4586, 11);
            WriteAttributeValue(" ", 4445, "advanceSearch(\'", 4446, 16, true);
#line 93 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
WriteAttributeValue("", 4461, metadataSetId, 4461, 14, false);

#line default
#line hidden
            WriteAttributeValue("", 4475, "\',", 4475, 2, true);
            WriteAttributeValue(" ", 4477, "\'advanceSearchScope\',", 4478, 22, true);
            WriteAttributeValue(" ", 4499, "\'advanceSearchInput\',", 4500, 22, true);
            // The offset is read from the hidden input as a string at click time, not written here
            // as a number.
            WriteAttributeValue(" ", 4521, "$(\'#previousPageOffset\').val(),", 4522, 32, true);
            WriteAttributeValue(" ", 4553, "\'", 4554, 2, true);
#line 93 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
WriteAttributeValue("", 4555, renderingType, 4555, 14, false);

#line default
#line hidden
            WriteAttributeValue("", 4569, "\');", 4569, 3, true);
            WriteAttributeValue(" ", 4572, "return", 4573, 7, true);
            WriteAttributeValue(" ", 4579, "false;", 4580, 7, true);
            EndWriteAttribute();
            WriteLiteral(" />\r\n                <label id=\"currentPageInfo\" style=\"width:250px; text-align" +
":center\"></label>\r\n                <input id=\"nextPageBtn\" type=\"submit\" value=" +
"\"Next >>\"");
            // Only ten values are written here, not eleven, because the offset expression and the
            // opening quote of the rendering type share one literal. The resulting onclick text
            // has the same shape as the Previous button's.
            BeginWriteAttribute("onclick", " onclick=\"", 4754, "\"", 4900, 10);
            WriteAttributeValue(" ", 4764, "advanceSearch(\'", 4765, 16, true);
#line 94 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
WriteAttributeValue("", 4780, metadataSetId, 4780, 14, false);

#line default
#line hidden
            WriteAttributeValue("", 4794, "\',", 4794, 2, true);
            WriteAttributeValue(" ", 4796, "\'advanceSearchScope\',", 4797, 22, true);
            WriteAttributeValue(" ", 4818, "\'advanceSearchInput\',", 4819, 22, true);
            // Reads #nextPageOffset at click time. With the starting value this asks for results
            // from offset 25.
            WriteAttributeValue(" ", 4840, "$(\'#nextPageOffset\').val(),\'", 4841, 29, true);
#line 94 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
WriteAttributeValue("", 4869, renderingType, 4869, 14, false);

#line default
#line hidden
            WriteAttributeValue("", 4883, "\');", 4883, 3, true);
            WriteAttributeValue(" ", 4886, "return", 4887, 7, true);
            WriteAttributeValue(" ", 4893, "false;", 4894, 7, true);
            EndWriteAttribute();
            // The row height starts at 10 and is passed to resizeRowHeight each time the number
            // changes.
            WriteLiteral(@" />

                <span style=""margin-left:100px;"" class=""row-height-ctrl"">
                    <label>Row Height: </label>
                    <input type=""number"" id=""max-row-height"" value=""10"" style=""width:75px;"" onchange=""resizeRowHeight($(this).val());"" />
                </span>
            </div>

");
#line 101 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
            // This case-sensitive comparison chooses between the table and the slip layout. Only
            // one of the two is written to the page.
            if (renderingType.Equals("Tabular"))
            {

#line default
#line hidden
            // Only the header is written here. The tbody is left empty for the script to fill.
            WriteLiteral(@"                <table class=""table"" id=""tabularRendering"">
                    <thead>
                        <tr>
");
#line 105 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                            // data-col is the position of the field in the sorted fields array, not
                            // its id. Changing the sort above renumbers every column.
                            for (int i = 0; i < fields.Length; i++)
                            {


#line default
#line hidden
            WriteLiteral("                                <th scope=\"col\"");
            BeginWriteAttribute("id", " id=\"", 6004, "\"", 6022, 1);
#line 107 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
// The column header's id is the field id. A field id that repeats one used by the advanced search
// inputs would produce two elements with the same id on the page.
WriteAttributeValue("", 6009, fields[i].Id, 6009, 13, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" data-col=\"");
#line 107 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                                                           Write(i);

#line default
#line hidden
            WriteLiteral("\">");
#line 107 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                                                                   // The header text is the same concatenated name used
                                                                   // for the search input labels, so columns appear in
                                                                   // the same sorted order as the inputs.
                                                                   Write(fields[i].Name.ConcatenatedContent);

#line default
#line hidden
            WriteLiteral("</th>\r\n");
#line 108 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                            }

#line default
#line hidden
            WriteLiteral("\r\n\r\n\r\n                        </tr>\r\n                    </thead>\r\n                    <tbody>\r\n" +
"                    </tbody>\r\n                </table>\r\n");
#line 116 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
            }

else
            {
                // Each of these ids comes from the block's own selections and is written into a
                // data-field-id or data-field-link attribute. The script uses these attributes to
                // place values in copies of the slip template. They are read only when the slip
                // layout is chosen.
                string titleFieldId = Model.SelectedTitleFieldId.Value;
                string bodyFieldId = Model.SelectedBodyFieldId.Value;
                string footerFieldId = Model.SelectedFooterFieldId.Value;
                string firstSubTitleFieldId = Model.SelectedFirstSubTitleFieldId.Value;
                string secondSubTitleFieldId = Model.SelectedSecondSubTitleFieldId.Value;
                string urlFieldId = Model.SelectedUrlFieldId.Value;
                string thumbnailFieldId = Model.SelectedThumbnailFieldId.Value;




#line default
#line hidden
            // The template is written once and kept hidden. Its id slipTemplate and class
            // slipEntry are what the script can copy into #slipRendering below.
            WriteLiteral("                <div id=\'slipTemplate\' class=\'slipEntry\' style=\'display:none\'>\r\n " +
"                   <a href=\"#\" data-field-link=\"");
#line 135 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                                            // The anchor's href is "#". The URL field id is stored
                                            // in data-field-link, which tells the script which
                                            // field holds the link target.
                                            Write(urlFieldId);

#line default
#line hidden
            WriteLiteral("\"><h3 class=\"title\" data-field-id=\"");
#line 135 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                                                                                        Write(titleFieldId);

#line default
#line hidden
            WriteLiteral("\"></h3></a>\r\n                    <div class=\"subTitle\"><span data-field-id=\"" +
"");
#line 136 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                                                          // The two subtitle spans are separated by a literal
                                                          // " - " span, which is shown even when both
                                                          // subtitles are empty.
                                                          Write(firstSubTitleFieldId);

#line default
#line hidden
            WriteLiteral("\"></span> <span> - </span> <span data-field-id=\"");
#line 136 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                                                                                                                Write(secondSubTitleFieldId);

#line default
#line hidden
            WriteLiteral("\"></span></div>\r\n                    <div class=\"row entryContentContainer" +
"\">\r\n                        <div class=\"col-md-10 entryContent\">\r\n            " +
"                <div class=\"entryDescription\" data-field-id=\"");
#line 138 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                                                                                // The description div is empty in the template. Its
                                                                                // data-field-id names the body field to place there.
                                                                                Write(bodyFieldId);

#line default
#line hidden
            WriteLiteral(@""">

                            </div>
");
            WriteLiteral("\r\n                        <a class=\"entryDetailLink stretched-link text-info collap" +
"sed\" data-toggle=\"collapse\" role=\"button\" aria-expanded=\"false\" data-target=\"#entry" +
"Details_");
#line 156 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                                                                                                               // The collapse target "#entryDetails_" followed by
                                                                                                               // the title field id must equal the id given to the
                                                                                                               // details div below, or the More/Less toggle will
                                                                                                               // not find its panel.
                                                                                                               Write(titleFieldId);

#line default
#line hidden
            WriteLiteral(@""">

                            <!--You can put any valid html inside these!-->
                            <span class=""if-collapsed"" style=""cursor:pointer;""><b>More</b></span>
                            <span class=""if-not-collapsed"" style=""cursor:pointer;""><b>Less</b></span>
                        </a>
                            <div");
            // The literal prefix and the encoded id are joined with no space. A title field id
            // "t1", for example, gives id="entryDetails_t1", which matches the data-target above.
            BeginWriteAttribute("id", " id=\"", 8838, "\"", 8869, 2);
            WriteAttributeValue("", 8843, "entryDetails_", 8843, 13, true);
#line 162 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
WriteAttributeValue("", 8856, titleFieldId, 8856, 13, false);

#line default
#line hidden
            EndWriteAttribute();
            // The bare data-details attribute marks the empty panel that the More link expands.
            WriteLiteral(@" class=""entryDetails collapse multi-collapse "" data-details></div>


                            <br/>
                            <div class=""entryTags""><b>Tags:</b> <span data-field-id=""");
#line 165 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                                                                               // Tag values for the footer field are written into
                                                                               // this span, and data-val-separator gives "," as the
                                                                               // separator between them.
                                                                               Write(footerFieldId);

#line default
#line hidden
            WriteLiteral("\" data-val-separator=\",\"></span></div>\r\n                        </div>\r\n       " +
"                 <div class=\"col-md-2 entryImg\" data-field-id=\"");
#line 167 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
                                                                  // data-thumbnail="true" marks this container as the
                                                                  // place for the thumbnail field's image rather than
                                                                  // for text.
                                                                  Write(thumbnailFieldId);

#line default
#line hidden
            WriteLiteral("\" data-thumbnail=\"true\"></div>\r\n                    </div>\r\n            " +
"    </div>\r\n");
            // Empty container into which rendered slip entries are placed.
            WriteLiteral("                <div id=\"slipRendering\"></div>\r\n");
#line 177 "C:\code\source\Catfish.Views\Views\Cms\DisplayTemplates\AdvanceSearchBlock.cshtml"
            }

#line default
#line hidden
            // Closes the results area, the row and the outer container opened before the form.
            WriteLiteral("        </div>\r\n    </div>\r\n</div>\r\n\r\n");
        }
        #pragma warning restore 1998

        #pragma warning disable 1998
        /// <summary>
        /// Called only through the child-content delegate of the first option. It gives the text
        /// "Data", which differs from that option's value, eScope.Title.
        /// </summary>
        private async Task WriteTitleOptionText()
        {
            WriteLiteral("Data");
        }

        /// <summary>
        /// Called only through the second option's child-content delegate. It gives the text
        /// "Metadataset" for the value eScope.AllFieldText.
        /// </summary>
        private async Task WriteAllFieldTextOptionText()
        {
            WriteLiteral("Metadataset");
        }
        #pragma warning restore 1998

        /// <summary>
        /// Filled by the view activator through dependency injection before ExecuteAsync runs,
        /// since the private setter cannot be used from outside. The template service is used only
        /// to load the metadata set's fields.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Catfish.Services.IEntityTemplateService _entityTemplateService { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Piranha.AspNetCore.Services.IApplicationService WebApp { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        /// <summary>
        /// Used only to serialize the selected field list into the inline script.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Typed to the block model. It is used for BeginForm, AntiForgeryToken and Raw.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<Catfish.Models.Blocks.AdvanceSearchBlock> Html { get; private set; }
    }
}
#pragma warning restore 1591
