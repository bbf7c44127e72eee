/*
 * Renders one CardBlock as a card inside a card-block-vue element, with an optional Bootstrap
 * modal that opens from the card. ExecuteAsync first works out two modal size flags, a JSON copy
 * of the model and a backdrop mode. It then writes the card in one of three forms: an image
 * button, a full-width text button, or plain text, depending on whether an image and a modal are
 * set. When HasAModal is true, it appends a modal whose id matches the card button's data-target,
 * and it lays out the modal's image and text according to ImagePosition. Output is written
 * strictly in document order, so each branch must close every tag it opens before the shared
 * closing literals run.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 1 "/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Authentication;

#line default
#line hidden
#line 2 "/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.Localization;

#line default
#line hidden
#line 3 "/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Identity;

#line default
#line hidden
#line 4 "/Views/_ViewImports.cshtml"

#line default
#line hidden
#line 5 "/Views/_ViewImports.cshtml"

#line default
#line hidden
#line 6 "/Views/_ViewImports.cshtml"
using Piranha.Manager;

#line default
#line hidden
#line 7 "/Views/_ViewImports.cshtml"
using Piranha.Extend;

#line default
#line hidden
#line 8 "/Views/_ViewImports.cshtml"
using Catfish.Models.Blocks;

#line default
#line hidden
#line 9 "/Views/_ViewImports.cshtml"
using Catfish.Core.Services;

#line default
#line hidden
#line 10 "/Views/_ViewImports.cshtml"
using Catfish.Core.Models.Identity;

#line default
#line hidden
#line 11 "/Views/_ViewImports.cshtml"

#line default
#line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"3504b7796b4e99030de5e75dc9b662b9eb0141f1", @"/Views/Cms/DisplayTemplates/CardBlock.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"511df79f65f16c5860e91294bc39278f6b1e26df", @"/Views/_ViewImports.cshtml")]
    public class Views_Cms_DisplayTemplates_CardBlock : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<Catfish.Models.Blocks.CardBlock>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole card and the optional modal to the page output in one synchronous pass.
        /// Nothing is awaited, which is why the warning about async methods without await is turned
        /// off around it. WriteLiteral emits markup exactly as given, while Write and non-literal
        /// attribute values HTML-encode plain values.
        /// </summary>
        public override async Task ExecuteAsync()
        {
#line 2 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
  
    // set the size of the modal based on user input (small, large default)
    bool modalSmall = false;
    // Both flags start false, and every switch branch sets exactly one of them to true. They reach
    // the page only inside an HTML comment further down, so the modal's size classes do not come
    // from these locals.
    bool modalLarge = false;
    // Any ModalSize other than Small or Large falls to the default branch and is treated as Large.
    // Example: Small gives modalSmall true and modalLarge false; Large, or any other value, gives
    // modalLarge true and modalSmall false.
    switch (Model.ModalSize.Value)
    {
        case Catfish.Models.Blocks.ModalSize.Small:
            modalSmall = true;
            break;
        case Catfish.Models.Blocks.ModalSize.Large:
            modalLarge = true;
            break;
        default:
            // The fallback for unrecognised sizes: large wins, and modalSmall stays false, as it
            // was initialised.
            modalLarge = true;
            modalSmall = false;
            break;

    }
    // serializae to JSON object
    var thisModalJSObject = Newtonsoft.Json.JsonConvert.SerializeObject(Model);


    
    // depending on whether the user lets click outside the modal behind to exit it, the vue component bootstrap data-backdrop attribute needs to be changed
    string modalBackdrop = "";
    // Sets the value written into the modal's data-backdrop attribute. With Bootstrap, static
    // keeps the modal open when the backdrop is clicked, and true lets that click close it. Only a
    // true value of PreventUserFromExitingOnOutsideClick gives static; every other value gives
    // true.
    if (Model.PreventUserFromExitingOnOutsideClick.Value == true)
    {
        modalBackdrop = "static";
    }
    else
    {
        modalBackdrop = "true";
    }



#line default
#line hidden
            WriteLiteral("\r\n\r\n");
            // Uses inline-template, so all markup written until the closing tag becomes the
            // card-block-vue component's template. Bindings inside it, such as the :class on
            // modal-dialog, are therefore resolved against that component's data rather than
            // against C# locals.
            WriteLiteral("<card-block-vue inline-template class=\"container\"");
            // The model JSON goes into v-bind:model between single quotes, which gives the
            // component the whole CardBlock as an object.
            BeginWriteAttribute("v-bind:model", " v-bind:model='", 1545, "'", 1579, 1);
#line 56 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
// thisModalJSObject is the full CardBlock serialised by Newtonsoft.Json. Because it is written as
// a non-literal attribute value, it is HTML-encoded: the double quotes inside the JSON become
// entities and cannot end the single-quoted attribute. The browser decodes them again before Vue
// evaluates the expression.
WriteAttributeValue("", 1560, thisModalJSObject, 1560, 19, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(">\r\n");
            // modalLarge, modalSmall and IsModalCenteredOnTheScreen are written inside an HTML
            // comment. They show up in the page source but bind nothing on the component.
            WriteLiteral("    <!--   v-bind:modalsizelarge=\'");
#line 57 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                         // A bool is written through its ToString, so the comment shows True or
                         // False with a capital first letter.
                         Write(modalLarge);

#line default
#line hidden
            WriteLiteral("\' v-bind:modalsizesmall=");
#line 57 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                     Write(modalSmall);

#line default
#line hidden
            WriteLiteral(" v-bind:ismodalcenteredonthescreen=\'");
#line 57 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                                                             Write(Model.IsModalCenteredOnTheScreen.Value);

#line default
#line hidden
            WriteLiteral("\' -->\r\n");
            WriteLiteral("    <div>\r\n");
            WriteLiteral("        <div class=\"card\">\r\n");
#line 61 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
            // Chooses between three card layouts. With an image, the image is a button, followed
            // by the title and subtitle. With no image but a modal, the title and subtitle sit
            // inside a full-width modal button. Otherwise they are plain text. Only this first
            // branch touches CardImage.Media, so this null check is what guards the direct
            // PublicUrl reads below.
            if (Model.CardImage.Media != null)
            {

#line default
#line hidden
            WriteLiteral("                <div class=\"card-image\">\r\n");
#line 64 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                    // Decides whether the image button opens the modal. Both branches write the
                    // same id and the same background image; they differ only in the data-toggle
                    // and data-target attributes.
                    if (Model.HasAModal.Value == true)
                    {

#line default
#line hidden
            WriteLiteral("                        <button");
            // The id is btn_myModal_ followed by the block's Id, so several cards on one page get
            // distinct button ids as long as their Ids differ.
            BeginWriteAttribute("id", " id=\"", 2001, "\"", 2027, 2);
            WriteAttributeValue("", 2006, "btn_myModal_", 2006, 12, true);
#line 66 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
WriteAttributeValue("", 2018, Model.Id, 2018, 9, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginWriteAttribute("style", " style=\"", 2028, "\"", 2098, 4);
            WriteAttributeValue("", 2036, "background:", 2036, 11, true);
            WriteAttributeValue(" ", 2047, "url(", 2048, 5, true);
#line 66 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
// The card image is a CSS background on the button. Substring(2) drops the first two characters of
// the media's PublicUrl before it goes into url(). PublicUrl must therefore be at least two
// characters long, or Substring throws ArgumentOutOfRangeException.
WriteAttributeValue("", 2052, Model.CardImage.Media.PublicUrl.Substring(2), 2052, 45, false);

#line default
#line hidden
            WriteAttributeValue("", 2097, ")", 2097, 1, true);
            EndWriteAttribute();
            // data-toggle modal together with data-target #myModal_ plus the Id is Bootstrap's
            // declarative modal trigger. The text written here must match the id written on the
            // modal div further down, or the click finds nothing to open.
            WriteLiteral(" class=\"btn card-button-image\" data-toggle=\"modal\" data-target=\"#myModal_");
#line 66 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                                                                                                                              Write(Model.Id);

#line default
#line hidden
            WriteLiteral("\">\r\n                        </button>\r\n");
#line 67 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                    }
                    else
                    {

#line default
#line hidden
            WriteLiteral("                        <button");
            BeginWriteAttribute("id", " id=\"", 2323, "\"", 2349, 2);
            WriteAttributeValue("", 2328, "btn_myModal_", 2328, 12, true);
#line 70 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
WriteAttributeValue("", 2340, Model.Id, 2340, 9, false);

#line default
#line hidden
            EndWriteAttribute();
            // The same background image as the modal variant, built from PublicUrl with its first
            // two characters removed.
            BeginWriteAttribute("style", " style=\"", 2350, "\"", 2420, 4);
            WriteAttributeValue("", 2358, "background:", 2358, 11, true);
            WriteAttributeValue(" ", 2369, "url(", 2370, 5, true);
#line 70 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
WriteAttributeValue("", 2374, Model.CardImage.Media.PublicUrl.Substring(2), 2374, 45, false);

#line default
#line hidden
            WriteAttributeValue("", 2419, ")", 2419, 1, true);
            EndWriteAttribute();
            // This button has no data-toggle or data-target, so the image is shown but clicking it
            // opens no modal.
            WriteLiteral(" class=\"btn card-button-image\">\r\n                        </button>\r\n");
#line 71 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                    }
                

#line default
#line hidden
            // Closes the image container and writes the title and subtitle beneath it, in the same
            // card-body structure the other two branches use.
            WriteLiteral("                </div>\r\n                <div class=\"card-body\">\r\n                    <h4>");
#line 74 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                   Write(Model.CardTitle.Value);

#line default
#line hidden
            WriteLiteral("</h4>\r\n                    <p>");
#line 75 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                  Write(Model.CardSubTitle.Value);

#line default
#line hidden
            WriteLiteral("</p>\r\n                </div>\r\n");
#line 76 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
            }
            else if (Model.HasAModal.Value == true)
            {

#line default
#line hidden
            // No image, but a modal: the whole card body is one full-width button. It carries the
            // same btn_myModal_ id and #myModal_ target as the image variant, with the title and
            // subtitle inside it.
            WriteLiteral("                    <div class=\"card-body\">\r\n                        <button");
            BeginWriteAttribute("id", " id=\"", 3026, "\"", 3052, 2);
            WriteAttributeValue("", 3031, "btn_myModal_", 3031, 12, true);
#line 82 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
WriteAttributeValue("", 3043, Model.Id, 3043, 9, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" class=\"btn\" data-toggle=\"modal\" data-target=\"#myModal_");
#line 82 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                                                                                                       Write(Model.Id);

#line default
#line hidden
            WriteLiteral("\" style=\"width: 100%\">\r\n                            <h4>");
#line 83 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                           Write(Model.CardTitle.Value);

#line default
#line hidden
            WriteLiteral("</h4>\r\n                            <p>");
#line 84 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                          Write(Model.CardSubTitle.Value);

#line default
#line hidden
            WriteLiteral("</p>\r\n                        </button>\r\n                    </div>\r\n");
#line 86 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
            }
            else
            {

#line default
#line hidden
            // Neither an image nor a modal: the title and subtitle are plain text, and no element
            // carries the btn_myModal_ id or a modal trigger.
            WriteLiteral("                    <div class=\"card-body\">\r\n                        <h4>");
#line 89 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                       Write(Model.CardTitle.Value);

#line default
#line hidden
            WriteLiteral("</h4>\r\n                        <p>");
#line 90 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                      Write(Model.CardSubTitle.Value);

#line default
#line hidden
            WriteLiteral("</p>\r\n                    </div>\r\n");
#line 91 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
            }
            

#line default
#line hidden
            // Closes the card div in every branch. The modal, when there is one, is written after
            // the card but still inside the outer div and the card-block-vue element.
            WriteLiteral("\r\n        </div>\r\n\r\n");
#line 94 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
            // The modal is emitted only when HasAModal is true, which are exactly the cases in
            // which a card button targets it. column is declared here so the top and bottom cases
            // can set a flex direction; the left and right cases never write it.
            if (Model.HasAModal.Value == true)
            {
                // string containing the flex direction of the modal body
                string column = "";

#line default
#line hidden
            WriteLiteral("            <!-- Modal -->\r\n            <div");
            BeginWriteAttribute("id", " id=\"", 3974, "\"", 3996, 2);
            WriteAttributeValue("", 3979, "myModal_", 3979, 8, true);
#line 98 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
// myModal_ plus the Id is the id that the card button's data-target points at. The modal starts
// hidden with display none and aria-hidden true until Bootstrap shows it.
WriteAttributeValue("", 3987, Model.Id, 3987, 9, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" class=\"modal\" style=\"display: none;\" aria-hidden=\"true\" data-backdrop=\"");
#line 98 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                                                                     // modalBackdrop was computed at the top and is
                                                                                                     // either static or true.
                                                                                                     Write(modalBackdrop);

#line default
#line hidden
            // The :class on modal-dialog is a Vue binding evaluated by card-block-vue. It adds
            // modal-dialog-centered, modal-lg and modal-sm when the component's
            // isModalCenteredOnTheScreen, modalSizeLarge and modalSizeSmall are truthy. Those
            // names belong to the component, not to the C# locals above.
            WriteLiteral("\">\r\n                <div class=\"modal-dialog\" :class=\"{ \'modal-dialog-centered\': isModa" +
"lCenteredOnTheScreen, \'modal-lg\': modalSizeLarge, \'modal-sm\': modalSizeSmall }\">" +
"\r\n                    <div class=\"modal-content\">\r\n\r\n");
#line 102 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                            // ImagePosition picks one of four modal body layouts. Each case writes
                            // a complete modal-body div, so the literal after the switch only has
                            // to close modal-content, modal-dialog and the modal div. There is no
                            // default case, so a value outside left, right, top and bottom writes
                            // no modal body at all.
                            switch (Model.ImagePosition.Value)

                            {
                                // inserts the image into the modal and adds the styling for positioning left
                                case Catfish.Models.Blocks.Positioning.left:

#line default
#line hidden
            // Left layout: the image container comes first in a horizontal flex row. It is
            // followed by a column with a 66 percent flex basis that holds the close button,
            // title, subtitle, description and the optional links.
            WriteLiteral("                                <!-- Modal body -->\r\n                                <div class=\"modal-body\" style=\"display: flex; padding: 0;\">\r\n                                    <div class=\"modal-image-container\">\r\n                                        <div class=\"modal-image-fitting\"");
            BeginWriteAttribute("style", " style=\"", 4792, "\"", 4872, 4);
            WriteAttributeValue("", 4800, "background-image:", 4800, 17, true);
            WriteAttributeValue(" ", 4817, "url(\'", 4818, 6, true);
#line 110 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
// Unlike the card image, ModalImage.Media is read with the null-conditional operator. A missing
// modal image makes the whole expression null, including the Substring call, instead of throwing.
// When an image is present, the first two characters of its PublicUrl are dropped, as for the card
// image.
WriteAttributeValue("", 4823, Model.ModalImage.Media?.PublicUrl.Substring(2), 4823, 46, false);

#line default
#line hidden
            WriteAttributeValue("", 4869, "\');", 4869, 3, true);
            EndWriteAttribute();
            WriteLiteral(">&nbsp;</div>\r\n                                    </div><div style=\"display: flex; flex-direction: column; flex-grow: 1; flex-basis: 66%;\">\r\n                                        <div class=\"modal-top-style-piece\">\r\n                                            <button class=\"close close-modal-button\" type=\"button\" data-dismiss=\"modal\">&times;</button>\r\n                                        </div>\r\n                                        <div class=\"description-container\">\r\n                                            <div class=\"personal-name\">\r\n                                                <h4>");
#line 117 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                               // Title, subtitle and description appear in the same
                                               // order and with the same class names in all four
                                               // layouts, so the styling hooks stay stable
                                               // whichever position is chosen.
                                               Write(Model.ModalTitle.Value);

#line default
#line hidden
            WriteLiteral("</h4>\r\n                                            </div>\r\n                                            <div class=\"personal-institution\"><em>");
#line 119 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                                             Write(Model.ModalSubTitle.Value);

#line default
#line hidden
            WriteLiteral("</em></div>\r\n                                            <div class=\"personal-bio\">\r\n                                               \r\n                                                <p>");
#line 121 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                              Write(Model.ModalDescription.Value);

#line default
#line hidden
            WriteLiteral("</p>\r\n");
#line 122 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                // The e-mail paragraph is written only when
                                                // EmailAddress.Value is not null.
                                                if (Model.EmailAddress.Value != null)
                                                {

#line default
#line hidden
            WriteLiteral("                                                    <p><a");
            BeginWriteAttribute("href", " href=\"", 6188, "\"", 6228, 2);
            WriteAttributeValue("", 6195, "mailto:", 6195, 7, true);
#line 124 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
// The address is used twice: as the mailto: href and, just below, as the visible link text.
WriteAttributeValue(" ", 6202, Model.EmailAddress.Value, 6203, 25, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(">");
#line 124 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                                                                                         Write(Model.EmailAddress.Value);

#line default
#line hidden
            WriteLiteral("</a></p>\r\n");
#line 125 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                }
                                                // The call-to-action link needs both ButtonLink and
                                                // ButtonText to be non-null; if either is null, the
                                                // whole paragraph is skipped. It opens in a new tab,
                                                // and rel noopener gives the new page no handle on
                                                // this window.
                                                if (Model.ButtonLink.Value != null && Model.ButtonText.Value != null)
                                                {

#line default
#line hidden
            WriteLiteral("                                                    <p><a class=\"btn btn-lg\"");
            BeginWriteAttribute("style", " style=\"", 6563, "\"", 6646, 6);
            WriteAttributeValue("", 6571, "color:", 6571, 6, true);
            WriteAttributeValue(" ", 6577, "unset;", 6578, 7, true);
            WriteAttributeValue(" ", 6584, "font-weight:", 6585, 13, true);
            WriteAttributeValue(" ", 6597, "bold;", 6598, 6, true);
            WriteAttributeValue(" ", 6603, "background-color:", 6604, 18, true);
#line 126 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
// ButtonColor becomes the link's inline background-color, alongside color unset and a bold weight.
// It is written as an encoded attribute value.
WriteAttributeValue(" ", 6621, Model.ButtonColor.Value, 6622, 24, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginWriteAttribute("href", " href=\"", 6647, "\"", 6677, 1);
#line 126 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
WriteAttributeValue("", 6654, Model.ButtonLink.Value, 6654, 23, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" target=\"_blank\" rel=\"noopener\">");
#line 126 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                                                                                                                                                                                  Write(Model.ButtonText.Value);

#line default
#line hidden
            WriteLiteral("</a></p>\r\n");
#line 127 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                }
                                                

#line default
#line hidden
            // Closes personal-bio, description-container, the text column and the modal-body
            // opened by the left case.
            WriteLiteral("                                            </div>\r\n                                            <!-- personal Bio -->\r\n                                        </div>\r\n                                        <!-- description-container -->\r\n                                    </div>\r\n                                    <!-- modal body -->\r\n                                </div>\r\n");
#line 136 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"


                                    // Each case must end with break once its markup is complete.
                                    // The four layouts share no output except the wrapper written
                                    // before and after the switch.
                                    break;
                               //inserts info into the modal and adds styling for right positioning
                               case Catfish.Models.Blocks.Positioning.right:
#line default
#line hidden
            // Right layout mirrors left: the text column comes first, with the close button
            // floated left, and the image container, floated right, is written after it.
            WriteLiteral("                                <!-- Modal body -->\r\n                                <div class=\"modal-body\" style=\"display: flex; padding: 0;\">\r\n                                    <div style=\"display: flex; flex-direction: column; flex-grow: 1; flex-basis: 66%; \">\r\n                                        <div class=\"modal-top-style-piece\">\r\n                                            <button class=\"close close-modal-button\" type=\"button\" data-dismiss=\"modal\" style=\"float:left; padding-left:10px;\">&times;</button>\r\n                                        </div>\r\n                                        <div class=\"description-container\">\r\n                                            <div class=\"personal-name\">\r\n                                                <h4>");
#line 147 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                               Write(Model.ModalTitle.Value);

#line default
#line hidden
            WriteLiteral("</h4>\r\n                                            </div>\r\n                                            <div class=\"personal-institution\"><em>");
#line 149 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                                             Write(Model.ModalSubTitle.Value);

#line default
#line hidden
            WriteLiteral("</em></div>\r\n                                            <div class=\"personal-bio\">\r\n                                                <p>");
#line 151 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                              Write(Model.ModalDescription.Value);

#line default
#line hidden
            WriteLiteral("</p>\r\n");
#line 152 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                // Same optional e-mail link as in the left layout,
                                                // with the same null check.
                                                if (Model.EmailAddress.Value != null)
                                                {

#line default
#line hidden
            WriteLiteral("                                                    <p><a");
            BeginWriteAttribute("href", " href=\"", 8720, "\"", 8760, 2);
            WriteAttributeValue("", 8727, "mailto:", 8727, 7, true);
#line 154 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
WriteAttributeValue(" ", 8734, Model.EmailAddress.Value, 8735, 25, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(">");
#line 154 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                                                                                           Write(Model.EmailAddress.Value);

#line default
#line hidden
            WriteLiteral("</a></p>\r\n");
#line 155 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                }
                                                // Same optional call-to-action link, again requiring
                                                // both a link and a text.
                                                if (Model.ButtonLink.Value != null && Model.ButtonText.Value != null)
                                                {

#line default
#line hidden
            WriteLiteral("                                                    <p><a class=\"btn btn-lg\"");
            BeginWriteAttribute("style", " style=\"", 9095, "\"", 9178, 6);
            WriteAttributeValue("", 9103, "color:", 9103, 6, true);
            WriteAttributeValue(" ", 9109, "unset;", 9110, 7, true);
            WriteAttributeValue(" ", 9116, "font-weight:", 9117, 13, true);
            WriteAttributeValue(" ", 9129, "bold;", 9130, 6, true);
            WriteAttributeValue(" ", 9135, "background-color:", 9136, 18, true);
#line 156 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
WriteAttributeValue(" ", 9153, Model.ButtonColor.Value, 9154, 24, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginWriteAttribute("href", " href=\"", 9179, "\"", 9209, 1);
#line 156 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
WriteAttributeValue("", 9186, Model.ButtonLink.Value, 9186, 23, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" target=\"_blank\" rel=\"noopener\">");
#line 156 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                                                                                                                                                                                  Write(Model.ButtonText.Value);

#line default
#line hidden
            WriteLiteral("</a></p>\r\n");
#line 157 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                }
                                                

#line default
#line hidden
            WriteLiteral("                                            </div>\r\n                                            <!-- personal Bio -->\r\n                                        </div>\r\n                                        <!-- description-container -->\r\n                                    </div>\r\n                                    <div class=\"modal-image-container\" style=\"float:right\">\r\n                                        <div class=\"modal-image-fitting\"");
            BeginWriteAttribute("style", " style=\"", 9774, "\"", 9854, 4);
            WriteAttributeValue("", 9782, "background-image:", 9782, 17, true);
            WriteAttributeValue(" ", 9799, "url(\'", 9800, 6, true);
#line 165 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
// Same null-conditional read of the modal image as in the left layout, placed last so the image
// sits on the right.
WriteAttributeValue("", 9805, Model.ModalImage.Media?.PublicUrl.Substring(2), 9805, 46, false);

#line default
#line hidden
            WriteAttributeValue("", 9851, "\');", 9851, 3, true);
            EndWriteAttribute();
            WriteLiteral(@">&nbsp;</div>
                                    </div>
                                    <!-- modal body -->
                                </div>
");
#line 169 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                   
                                    

                                    // Ends the right case, leaving column unset.
                                    break;
                                //inserts info into modal and adds styling for top positioning
                                case Catfish.Models.Blocks.Positioning.top:

                                    // variable containing the flex direction
                                    column = "column-reverse";

#line default
#line hidden
            // Top layout: column was set to column-reverse just above, so the modal-body stacks
            // its children in reverse. The image container is written last, so it appears above
            // the text block.
            WriteLiteral("                                <!-- Modal body -->\r\n                                <div class=\"modal-body\"");
            BeginWriteAttribute("style", " style=\"", 10299, "\"", 10363, 6);
            WriteAttributeValue("", 10307, "display:", 10307, 8, true);
            WriteAttributeValue(" ", 10315, "flex;", 10316, 6, true);
            WriteAttributeValue(" ", 10321, "padding:", 10322, 9, true);
            WriteAttributeValue(" ", 10330, "0;", 10331, 3, true);
            WriteAttributeValue(" ", 10333, "flex-direction:", 10334, 16, true);
#line 178 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
// column is the only computed part of this style; for the top case, the result is display: flex;
// padding: 0; flex-direction: column-reverse.
WriteAttributeValue("", 10349, column, 10349, 14, false);

#line default
#line hidden
            EndWriteAttribute();
            // In the top layout, the description container is a col-sm-11 column, and the close
            // button is written after it in the same horizontal flex row rather than above the
            // text.
            WriteLiteral(">\r\n                                    <div style=\"display: flex;  flex-grow: 1; flex-basis: 66%; \">\r\n\r\n                                        <div class=\"description-container col-sm-11\">\r\n                                            <div class=\"personal-name\">\r\n                                                <h4>");
#line 183 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                               Write(Model.ModalTitle.Value);

#line default
#line hidden
            WriteLiteral("</h4>\r\n                                            </div>\r\n                                            <div class=\"personal-institution\"><em>");
#line 185 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                                             Write(Model.ModalSubTitle.Value);

#line default
#line hidden
            WriteLiteral("</em></div>\r\n                                            <div class=\"personal-bio\">\r\n                                                <p>");
#line 187 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                              Write(Model.ModalDescription.Value);

#line default
#line hidden
            WriteLiteral("</p>\r\n");
#line 188 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                if (Model.EmailAddress.Value != null)
                                                {

#line default
#line hidden
            WriteLiteral("                                                    <p><a");
            BeginWriteAttribute("href", " href=\"", 11339, "\"", 11379, 2);
            WriteAttributeValue("", 11346, "mailto:", 11346, 7, true);
#line 190 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
WriteAttributeValue(" ", 11353, Model.EmailAddress.Value, 11354, 25, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(">");
#line 190 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                                                                                         Write(Model.EmailAddress.Value);

#line default
#line hidden
            WriteLiteral("</a></p>\r\n");
#line 191 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                }
                                                // The same rule as the other layouts: link and text
                                                // must both be non-null for the button to appear.
                                                if (Model.ButtonLink.Value != null && Model.ButtonText.Value != null)
                                                {

#line default
#line hidden
            WriteLiteral("                                                    <p><a class=\"btn btn-lg\"");
            BeginWriteAttribute("style", " style=\"", 11714, "\"", 11797, 6);
            WriteAttributeValue("", 11722, "color:", 11722, 6, true);
            WriteAttributeValue(" ", 11728, "unset;", 11729, 7, true);
            WriteAttributeValue(" ", 11735, "font-weight:", 11736, 13, true);
            WriteAttributeValue(" ", 11748, "bold;", 11749, 6, true);
            WriteAttributeValue(" ", 11754, "background-color:", 11755, 18, true);
#line 192 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
WriteAttributeValue(" ", 11772, Model.ButtonColor.Value, 11773, 24, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginWriteAttribute("href", " href=\"", 11798, "\"", 11828, 1);
#line 192 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
WriteAttributeValue("", 11805, Model.ButtonLink.Value, 11805, 23, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" target=\"_blank\" rel=\"noopener\">");
#line 192 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                                                                                                                                                                                  Write(Model.ButtonText.Value);

#line default
#line hidden
            WriteLiteral("</a></p>\r\n");
#line 193 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                }
                                                

#line default
#line hidden
            // position-image-vertical marks the image container used by the stacked top and bottom
            // layouts.
            WriteLiteral("                                            </div>\r\n                                            <!-- personal Bio -->\r\n                                        </div>\r\n                                        <!-- description-container -->\r\n                                        <div class=\"modal-top-style-piece\">\r\n                                            <button class=\"close close-modal-button\" type=\"button\" data-dismiss=\"modal\">&times;</button>\r\n                                        </div>\r\n                                    </div>\r\n                                    <div class=\"modal-image-container position-image-vertical\" >\r\n                                        <div class=\"modal-image-fitting\"");
            BeginWriteAttribute("style", " style=\"", 12661, "\"", 12757, 5);
            WriteAttributeValue("", 12669, "background-image:", 12669, 17, true);
            WriteAttributeValue(" ", 12686, "url(\'", 12687, 6, true);
#line 203 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
WriteAttributeValue("", 12692, Model.ModalImage.Media?.PublicUrl.Substring(2), 12692, 46, false);

#line default
#line hidden
            WriteAttributeValue("", 12738, "\');", 12738, 3, true);
            // height:inherit is appended to the image's inline style after the background-image,
            // so the stacked image takes its height from its container.
            WriteAttributeValue(" ", 12741, "height:inherit;", 12742, 16, true);
            EndWriteAttribute();
            WriteLiteral(@">&nbsp;</div>
                                    </div>
                                    <!-- modal body -->
                                </div>
");
#line 207 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                   
                                    break;
                                // Bottom layout: column is set to column, so children keep their
                                // source order and the image container, written last, sits below
                                // the text.
                                case Catfish.Models.Blocks.Positioning.bottom:
                                    column = "column";

#line default
#line hidden
            WriteLiteral("                                <!-- Modal body -->\r\n                                        <div class=\"modal-body\"");
            BeginWriteAttribute("style", " style=\"", 13205, "\"", 13269, 6);
            WriteAttributeValue("", 13213, "display:", 13213, 8, true);
            WriteAttributeValue(" ", 13221, "flex;", 13222, 6, true);
            WriteAttributeValue(" ", 13227, "padding:", 13228, 9, true);
            WriteAttributeValue(" ", 13236, "0;", 13237, 3, true);
            WriteAttributeValue(" ", 13239, "flex-direction:", 13240, 16, true);
#line 215 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
WriteAttributeValue("", 13255, column, 13255, 14, false);

#line default
#line hidden
            EndWriteAttribute();
            // Apart from the flex direction, the bottom body differs from the top one by putting
            // the close button above the text, inside the same column.
            WriteLiteral(">\r\n                                            <div style=\"display: flex; flex-direction: column; flex-grow: 1; flex-basis: 66%; \">\r\n                                                <div class=\"modal-top-style-piece\">\r\n                                                    <button class=\"close close-modal-button\" type=\"button\" data-dismiss=\"modal\">&times;</button>\r\n                                                </div>\r\n                                                <div class=\"description-container\">\r\n                                                    <div class=\"personal-name\">\r\n                                                        <h4>");
#line 220 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                       Write(Model.ModalTitle.Value);

#line default
#line hidden
            WriteLiteral("</h4>\r\n                                                    </div>\r\n                                                    <div class=\"personal-institution\"><em>");
#line 222 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                                                     Write(Model.ModalSubTitle.Value);

#line default
#line hidden
            WriteLiteral("</em></div>\r\n                                                    <div class=\"personal-bio\">\r\n                                                        <p>");
#line 224 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                      Write(Model.ModalDescription.Value);

#line default
#line hidden
            WriteLiteral("</p>\r\n");
#line 225 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                        if (Model.EmailAddress.Value != null)
                                                        {

#line default
#line hidden
            WriteLiteral("                                                            <p><a");
            BeginWriteAttribute("href", " href=\"", 14631, "\"", 14671, 2);
            WriteAttributeValue("", 14638, "mailto:", 14638, 7, true);
#line 227 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
WriteAttributeValue(" ", 14645, Model.EmailAddress.Value, 14646, 25, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(">");
#line 227 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                                                                                                   Write(Model.EmailAddress.Value);

#line default
#line hidden
            WriteLiteral("</a></p>\r\n");
#line 228 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                        }
                                                        if (Model.ButtonLink.Value != null && Model.ButtonText.Value != null)
                                                        {

#line default
#line hidden
            WriteLiteral("                                                            <p><a class=\"btn btn-lg\"");
            BeginWriteAttribute("style", " style=\"", 15038, "\"", 15121, 6);
            WriteAttributeValue("", 15046, "color:", 15046, 6, true);
            WriteAttributeValue(" ", 15052, "unset;", 15053, 7, true);
            WriteAttributeValue(" ", 15059, "font-weight:", 15060, 13, true);
            WriteAttributeValue(" ", 15072, "bold;", 15073, 6, true);
            WriteAttributeValue(" ", 15078, "background-color:", 15079, 18, true);
#line 229 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
WriteAttributeValue(" ", 15096, Model.ButtonColor.Value, 15097, 24, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginWriteAttribute("href", " href=\"", 15122, "\"", 15152, 1);
#line 229 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
WriteAttributeValue("", 15129, Model.ButtonLink.Value, 15129, 23, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" target=\"_blank\" rel=\"noopener\">");
#line 229 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                                                                                                                                                                                          Write(Model.ButtonText.Value);

#line default
#line hidden
            WriteLiteral("</a></p>\r\n");
#line 230 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                                        }
                                                        

#line default
#line hidden
            WriteLiteral("                                                    </div>\r\n                                                    <!-- personal Bio -->\r\n                                                </div>\r\n                                                <!-- description-container -->\r\n\r\n                                            </div>\r\n                                            <div class=\"modal-image-container position-image-vertical\">\r\n                                                <div class=\"modal-image-fitting\"");
            BeginWriteAttribute("style", " style=\"", 15787, "\"", 15881, 4);
            WriteAttributeValue("", 15795, "background-image:", 15795, 17, true);
            WriteAttributeValue(" ", 15812, "url(\'", 15813, 6, true);
#line 238 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
WriteAttributeValue("", 15818, Model.ModalImage.Media?.PublicUrl.Substring(2), 15818, 46, false);

#line default
#line hidden
            // Here the closing of url and height:inherit arrive in a single literal, giving the
            // same background and height as the top layout.
            WriteAttributeValue("", 15864, "\');height:inherit", 15864, 17, true);
            EndWriteAttribute();
            WriteLiteral(@">&nbsp;</div>
                                            </div>
                                            <!-- modal body -->
                                        </div>
");
#line 242 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
                                   
                                    // Ends the bottom case; column still holds column only until
                                    // this request's rendering finishes, since it is a local.
                                    break;

                            }
#line default
#line hidden
            // Closes modal-content, modal-dialog and the modal div. It runs after every
            // ImagePosition case, including a value that matched no case.
            WriteLiteral("\r\n\r\n\r\n                                    <!-- modal content -->\r\n                                </div>\r\n                                <!-- modal dialog -->\r\n                            </div>\r\n" +
"                <!-- modal 0 -->\r\n            </div>\r\n");
#line 252 "/Views/Cms/DisplayTemplates/CardBlock.cshtml"
             }

#line default
#line hidden
            // Closes the outer div and the card-block-vue element for every card, with or without
            // a modal.
            WriteLiteral("    </div>\r\n</card-block-vue>\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked RazorInject are filled from the service container when the page is
        /// activated. WebApp exposes Piranha's application service to the view.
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
        /// <summary>
        /// Html is typed to CardBlock to match the page's model type.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Catfish.Models.Blocks.CardBlock> Html { get; private set; }
    }
}
#pragma warning restore 1591
