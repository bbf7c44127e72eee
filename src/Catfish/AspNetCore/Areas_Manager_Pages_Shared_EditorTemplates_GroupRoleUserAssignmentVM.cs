/*
 * Renders one editable table row for a GroupRoleUserAssignmentVM. ExecuteAsync first writes hidden
 * inputs for UserId, UserName, Email and RoleGroupId so those values return with the form post. It
 * then writes a row that shows the user name and email as text, with a checkbox bound to Assigned.
 * The view engine sets the injected helper properties before ExecuteAsync runs.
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
    #line 2 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupRoleUserAssignmentVM.cshtml"
    using Catfish.Core.Models;
    
    #line default
    #line hidden
    #line 4 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupRoleUserAssignmentVM.cshtml"
    using Catfish.Core.Models.ViewModels;
    
    #line default
    #line hidden
    #line 5 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupRoleUserAssignmentVM.cshtml"
    
    #line default
    #line hidden
    #line 6 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupRoleUserAssignmentVM.cshtml"
    
    #line default
    #line hidden
    #line 7 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupRoleUserAssignmentVM.cshtml"
    
    #line default
    #line hidden
    #line 8 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupRoleUserAssignmentVM.cshtml"
    using Catfish.Core.Models;
    
    #line default
    #line hidden
    #line 9 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupRoleUserAssignmentVM.cshtml"
    
    #line default
    #line hidden
    /// <summary>
    /// Ties the class to its .cshtml path and a SHA1 checksum that the Razor hosting layer reads.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"23ff487b32590dd6c9f04a3bf881961fb26da351", @"/Areas/Manager/Pages/Shared/EditorTemplates/GroupRoleUserAssignmentVM.cshtml")]
    public class Areas_Manager_Pages_Shared_EditorTemplates_GroupRoleUserAssignmentVM : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Catfish.Core.Models.ViewModels.GroupRoleUserAssignmentVM>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes markup to the page output in source order. Values given to Write are
        /// HTML-encoded, while WriteLiteral text goes out unchanged. CS1998 is suppressed because
        /// the method is async but awaits nothing.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            // HiddenFor names the input after the expression, joined to any field prefix the
            // calling EditorFor supplies. For example, a prefix of Users[2] gives Users[2].UserId,
            // so each row in a list posts separately.
            Write(
#line 10 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupRoleUserAssignmentVM.cshtml"
             Html.HiddenFor(model=>model.UserId)

#line default
#line hidden
            );
            WriteLiteral("\r\n");
            // UserName and Email are re-sent as hidden fields because the visible cells below are
            // plain text and do not post.
            Write(
#line 11 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupRoleUserAssignmentVM.cshtml"
             Html.HiddenFor(model=>model.UserName)

#line default
#line hidden
            );
            WriteLiteral("\r\n");
            Write(
#line 12 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupRoleUserAssignmentVM.cshtml"
             Html.HiddenFor(model=>model.Email)

#line default
#line hidden
            );
            WriteLiteral("\r\n");
            // RoleGroupId goes with the row so the posted Assigned flag arrives next to the group
            // id it was shown with.
            Write(
#line 13 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupRoleUserAssignmentVM.cshtml"
             Html.HiddenFor(model=>model.RoleGroupId)

#line default
#line hidden
            );
            WriteLiteral("\r\n\r\n\r\n");
#line 15 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupRoleUserAssignmentVM.cshtml"
#nullable restore
  

#line default
#line hidden
#nullable disable
            WriteLiteral("    <tr>\r\n        <td>\r\n            <span  class=\"title\">");
            // Written through Write, so characters such as < or & in the name are encoded instead
            // of parsed as markup.
            Write(
#line 20 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupRoleUserAssignmentVM.cshtml"
                            Model.UserName

#line default
#line hidden
            );
            WriteLiteral("</span>\r\n        </td>\r\n        <td>\r\n            <span  class=\"title\">");
            Write(
#line 23 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupRoleUserAssignmentVM.cshtml"
                            Model.Email

#line default
#line hidden
            );
            WriteLiteral("</span>\r\n        </td>\r\n        <td class=\"actions one\">\r\n            <span class=\"checkbox\">\r\n                <label class=\"mb-0\">\r\n                    ");
            // CheckBoxFor also emits a hidden input named Assigned with value false. An unchecked
            // box therefore still posts false, and a checked box posts true first, which model
            // binding takes.
            Write(
#line 28 "/Areas/Manager/Pages/Shared/EditorTemplates/GroupRoleUserAssignmentVM.cshtml"
               Html.CheckBoxFor(model => model.Assigned)

#line default
#line hidden
            );
            // Closes the label, cell and row; the enclosing table has to come from the page that
            // renders this template.
            WriteLiteral("\r\n                </label>\r\n            </span>\r\n        </td>\r\n    </tr>\r\n\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Set by the view engine through RazorInject; of these, only Html is used in ExecuteAsync.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<Catfish.Core.Models.ViewModels.GroupRoleUserAssignmentVM> Html { get; private set; }
    }
}
#pragma warning restore 1591
