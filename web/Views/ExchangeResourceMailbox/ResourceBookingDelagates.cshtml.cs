/*
 * Renders an AJAX form for choosing who may book an Exchange resource mailbox, either every sender
 * or a list of delegates, and posts it to SaveResourceBookingDelagates on the
 * ExchangeResourceMailbox controller. Execute writes the markup from top to bottom. It first picks
 * which radio starts checked from whether the model already holds recipients. It then writes
 * hidden fields for the mailbox, organization and policy values, and one list item with a hidden
 * RecipientsAddresses input for each existing recipient. A closing script binds validation and
 * makes the two radios exclude each other, enabling or disabling the delegate section.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExchangeResourceMailbox/ResourceBookingDelagates.cshtml")]
    public class _Page_Views_ExchangeResourceMailbox_ResourceBookingDelagates_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.UserMailboxRecipientsModel> {
        public _Page_Views_ExchangeResourceMailbox_ResourceBookingDelagates_cshtml() {
        }
        /// <summary>
        /// Casts the current HttpContext's application instance to global_asax; the cast throws
        /// InvalidCastException if the running application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole response in document order. Each Write call HTML-encodes its value,
        /// while each WriteLiteral call emits its text unchanged.
        /// </summary>
        public override void Execute() {
            
            #line 4 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
  
    // Written into the Select Delegates button tag: the button starts disabled when the
    // all-senders option starts selected, as choosing that option disables it.
    string disabled ="";
    // AllSender and AllDelegates hold either "checked" or an empty string, and each is written as
    // a bare attribute into its radio tag, so exactly one radio starts checked.
    string AllSender="";
    string AllDelegates ="";
    // With zero recipients, all senders starts selected and the Select Delegates button is
    // disabled. With, say, three recipients, AllDelegates becomes "checked" and disabled stays
    // empty, so the button is live.
    if(Model.ExchangeRecipients.Count == 0)
    {
        AllSender = "checked";
        disabled = "disabled";
    }
    else
    {
        AllDelegates = "checked";
    }

    
            
            #line default
            #line hidden
            
            #line 19 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
  
    // The form posts with POST, and the response replaces the contents of the element with id
    // addupdateexgmailboxcontainer. OnBegin and OnComplete are JavaScript strings run around the
    // request to show and hide a loading state and then refresh the widget.
    AjaxOptions AjaxOption = new AjaxOptions()
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "addupdateexgmailboxcontainer",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);Layout.RefreshWidget(this);"
    };

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"sonb\"");

WriteLiteral(">\r\n");

            
            #line 33 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
   
    // The using block matters because disposing the form writes the closing form tag, so every
    // field written inside the block belongs to this form. The id bookindelgatesUpdate is the one
    // the closing script and the GetMbxUsers call use to find the form.
    using (Ajax.BeginForm("SaveResourceBookingDelagates", "ExchangeResourceMailbox", AjaxOption, new { id = "bookindelgatesUpdate", name = "bookindelgatesUpdate", @class = "form-horizontal", role = "form" }))
    {


            
            #line default
            #line hidden
WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"MailboxId\"");

WriteLiteral(" name=\"MailboxId\"");

// The trailing false marks Model.MailboxId as a non-literal value, so it is HTML-encoded inside
// the value attribute; the number pairs are position data the page runtime passes along.
WriteAttribute("value", Tuple.Create(" value=\"", 1059), Tuple.Create("\"", 1083)
            
            #line 36 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
, Tuple.Create(Tuple.Create("", 1067), Tuple.Create<System.Object, System.Int32>(Model.MailboxId
            
            #line default
            #line hidden
, 1067), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"OrganizationMSOLId\"");

WriteLiteral(" name=\"OrganizationMSOLId\"");

// Carries the organization id back with the post alongside the mailbox id, so the save action
// receives both identifiers from the form itself.
WriteAttribute("value", Tuple.Create(" value=\"", 1167), Tuple.Create("\"", 1200)
            
            #line 38 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
, Tuple.Create(Tuple.Create("", 1175), Tuple.Create<System.Object, System.Int32>(Model.OrganizationMSOLId
            
            #line default
            #line hidden
, 1175), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"RecipientName\"");

WriteLiteral(" name=\"RecipientName\"");

WriteLiteral(" value=\"a\"");

WriteLiteral(" />\r\n");

            
            #line 40 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
         Write(Html.HiddenFor(m => m.AllBookInPolicy, new { @Value = Model.AllBookInPolicy }));

            
            #line default
            #line hidden
            
            #line 41 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
         // Unlike the neighbouring hidden fields, this one always posts "true" rather than the
         // model's current value.
         Write(Html.HiddenFor(m => m.AcceptOrDeclineBookingRequestsAutomatically, new { @Value = "true" }));

            
            #line default
            #line hidden
            
            #line 42 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
         // AllRequestInPolicy and ForwardToDelegates are echoed back with their current model
         // values, so the save action receives them unchanged even though this form offers no
         // control for them.
         Write(Html.HiddenFor(m => m.AllRequestInPolicy, new { @Value = Model.AllRequestInPolicy }));

            
            #line default
            #line hidden
            
            #line 43 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
         Write(Html.HiddenFor(m => m.ForwardToDelegates, new { @Value = Model.ForwardToDelegates }));

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 46 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
           // Localizer.T takes the Html helper, a resource section and a key, and returns the
           // label text; the same call pattern supplies every visible caption in this view.
           Write(Localizer.T(Html, "edit-mailbox", "BookingRequests"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">                \r\n                <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"radio\"");

// The two radios have different names, so the browser does not make them mutually exclusive; the
// closing script unchecks the other one on click. A checked radio posts its name with "true",
// while an unchecked one posts nothing.
WriteLiteral(" name=\"IsAllSender\"");

WriteLiteral(" id=\"IsAllSender\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(" ");

            
            #line 49 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
                                                     // Writes "checked" or nothing; neither value
                                                     // contains characters that HTML encoding would
                                                     // change.
                                                     Write(AllSender);

            
            #line default
            #line hidden
WriteLiteral(">  ");

            
            #line 49 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
                                                                      Write(Localizer.T(Html, "edit-mailbox", "AcceptOrDeclineBookingRequestsAutomatically"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </label>\r\n                <br />\r\n                <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"radio\"");

// Posts IsAllDelegates=true only when checked, so the server sees one of IsAllSender or
// IsAllDelegates as true depending on the user's final choice.
WriteLiteral(" name=\"IsAllDelegates\"");

WriteLiteral(" id=\"IsAllDelegates\"");

WriteLiteral(" value=\"true\"");

WriteLiteral(" ");

            
            #line 52 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
                                                           Write(AllDelegates);

            
            #line default
            #line hidden
WriteLiteral("> ");

            
            #line 52 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
                                                                        Write(Localizer.T(Html, "resourcemailbox-dashboard", "Delegatesinthefollowinglist"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </label>\r\n\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" id=\"AddSendersection\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 58 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
                                                 Write(Localizer.T(Html, "edit-mailbox", "AddselectedDelegates"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                ");

WriteLiteral("\r\n                <button ");

            
            #line 61 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
                    // Writes "disabled" or nothing directly into the button tag, placing the
                    // attribute before the class attribute that follows.
                    Write(disabled);

            
            #line default
            #line hidden
// The onclick call passes the mailbox id, a literal 0 and the form id as three arguments to a
// client-side function, so that function knows which mailbox and which form it is working with.
WriteLiteral(" class=\"btn btn-primary btn-xs\" style=\" margin-bottom: 2px;\" type=\"button\" onclick=\"ExgMailboxManager.GetMbxUsers(this, \'");

            
            #line 61 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
                                                                                                                                                                                      Write(Model.MailboxId);

            
            #line default
            #line hidden
WriteLiteral("\',0,\'bookindelgatesUpdate\')\">\r\n                    <i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i> &nbsp;");

            
            #line 62 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
                                                  Write(Localizer.T(Html, "resourcemailbox-dashboard", "SelectDelegates"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </button>\r\n\r\n                <div");

WriteLiteral(" id=\"divRecipientsList\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" id=\"divSelectedItems\"");

WriteLiteral(">\r\n                        <ul");

WriteLiteral(" class=\"control-item-list items-parent\"");

WriteLiteral(" style=\"overflow-y: scroll;\"");

WriteLiteral(">\r\n");

            
            #line 67 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
                            // Builds a comma-terminated list of the recipients' email addresses.
                            // For example, two recipients with addresses A and B give "A,B,", and
                            // an empty collection leaves the string empty.
                            string ExistingRecipients = "";
                            foreach (var item in Model.ExchangeRecipients)
                            {
                                ExistingRecipients += item.EmailAddress + ",";
                                // The visible name is txt[0], the part of DisplayName before the
                                // first '@', or the whole name when it has no '@'. A null
                                // DisplayName would throw here.
                                var txt = item.DisplayName.Split('@');
                                    
            
            #line default
            #line hidden
// Each list item uses the recipient's email address as its id and the full DisplayName for both
// data-id and data-name.
WriteLiteral("<li");

WriteLiteral(" class=\"control-item iterator\"");

WriteAttribute("id", Tuple.Create(" id=\"", 4176), Tuple.Create("\"", 4199)
            
            #line 74 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
, Tuple.Create(Tuple.Create("", 4181), Tuple.Create<System.Object, System.Int32>(item.EmailAddress
            
            #line default
            #line hidden
, 4181), false)
);

WriteLiteral(" data-id=\"");

            
            #line 74 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
                                                                                                    Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" data-name=\"");

            
            #line 74 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
                                                                                                                                      Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">\r\n                                        <p>");

            
            #line 75 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
                                      Write(txt[0]);

            
            #line default
            #line hidden
WriteLiteral(" (");

            
            #line 75 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
                                             Write(item.EmailAddress);

            
            #line default
            #line hidden
WriteLiteral(")</p><span");

WriteLiteral(" class=\"item-cross\"");

WriteLiteral(">×</span>\r\n                                        <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("value", Tuple.Create(" value=\"", 4439), Tuple.Create("\"", 4465)
            
            #line 76 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
, Tuple.Create(Tuple.Create("", 4447), Tuple.Create<System.Object, System.Int32>(item.EmailAddress
            
            #line default
            #line hidden
, 4447), false)
);

// Every item's hidden input shares the name RecipientsAddresses, so the post carries one value per
// listed recipient, which model binding can collect into a list. When the all-senders choice
// disables the section, none of these values are posted.
WriteLiteral(" id=\"RecipientsAddresses\"");

WriteLiteral(" name=\"RecipientsAddresses\"");

WriteLiteral(" />\r\n\r\n                                    </li>\r\n");

            
            #line 79 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
                            }

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </ul>\r\n\r\n                        <input");

WriteLiteral(" type=\"hidden\"");

// ExistingRecipients posts the comma list as it stood when the view was rendered, separately from
// the per-item RecipientsAddresses inputs that reflect the list at submit time.
WriteAttribute("value", Tuple.Create(" value=\"", 4713), Tuple.Create("\"", 4740)
            
            #line 83 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
, Tuple.Create(Tuple.Create("", 4721), Tuple.Create<System.Object, System.Int32>(ExistingRecipients
            
            #line default
            #line hidden
, 4721), false)
);

WriteLiteral(" id=\"ExistingRecipients\"");

WriteLiteral(" name=\"ExistingRecipients\"");

WriteLiteral(" />\r\n\r\n                    </div>\r\n                </div>\r\n\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

// This submit button posts the AJAX form, going through the unobtrusive validation that the
// closing script re-binds.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i> &nbsp;&nbsp;");

            
            #line 93 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
                                                                                           Write(Localizer.T(Html, "edit-mailbox", "Save"));

            
            #line default
            #line hidden
// After this markup the using block ends, and disposing the form closes it before the outer sonb
// div and the script are written.
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

            
            #line 96 "..\..\ExchangeResourceMailbox\ResourceBookingDelagates.cshtml"
    }

            
            #line default
            #line hidden
// The validator is re-parsed because this markup arrives after the page has loaded, so unobtrusive
// validation has not yet bound to the new form. The click handlers act as a pair. Choosing all
// senders disables every input in the delegate section. Disabled inputs are not posted, so no
// RecipientsAddresses are sent with that choice. Choosing delegates enables the section again.
// Neither handler runs on page load: when all senders is preselected, the Select Delegates
// button is rendered disabled instead.
WriteLiteral("</div>\r\n<script>\r\n    $.validator.unobtrusive.parse(\'#bookindelgatesUpdate\');\r\n    \r\n    $(\'" +
"#bookindelgatesUpdate #IsAllSender[type=radio]\').click(function (e) {\r\n  " +
"      var radioValue = $(this).is(\":checked\");\r\n        if (radioValue) {\r" +
"\n            $(\"#bookindelgatesUpdate #AddSendersection :input\").attr(\'disabl" +
"ed\', true);\r\n            $(\'#bookindelgatesUpdate #IsAllDelegates\').prop(\'c" +
"hecked\', false);\r\n        }\r\n    });\r\n    $(\'#bookindelgatesUpdate #IsAllDe" +
"legates[type=radio]\').click(function (e) {\r\n        var radioValue = $(thi" +
"s).is(\":checked\");\r\n        if (radioValue) {\r\n            $(\'#bookindelgat" +
"esUpdate #AddSendersection :input\').removeAttr(\'disabled\');\r\n            " +
"$(\'#bookindelgatesUpdate #IsAllSender\').prop(\'checked\', false);\r\n        }" +
"\r\n    });\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591
