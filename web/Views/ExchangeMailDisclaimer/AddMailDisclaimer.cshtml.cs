/*
 * Renders the form for adding or updating a mail disclaimer rule from an
 * ExchangeMailDisclaimerModel, and adds a script that keeps the form's client-side state in step.
 * Execute first sets the title and breadcrumbs on the model and decides which placement radio is
 * checked. It then writes an AJAX form that posts to AddMailDisclaimer on ExchangeMailDisclaimer.
 * The response replaces the contents of the element with id maildisclaimer, which is the form
 * itself. Inside the form are hidden identity fields, the sender and recipient location
 * comboboxes, the fallback-action select, the subject and text fields, the placement radios and
 * the buttons. The closing script re-registers validation, preselects the fallback action, and
 * recomputes the rule's display name whenever a location changes.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Exchange;
    using BRARENEX.Web.Models.Shared;
    
    
    #line 2 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden

    #line 5 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    
    /// <summary>
    /// View page bound to ExchangeMailDisclaimerModel. IsUpdate on the model decides between add
    /// and update wording, and whether the location pickers are locked.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExchangeMailDisclaimer/AddMailDisclaimer.cshtml")]
    public class _Page_Views_ExchangeMailDisclaimer_AddMailDisclaimer_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExchangeMailDisclaimerModel>
    {


#line hidden
        public _Page_Views_ExchangeMailDisclaimer_AddMailDisclaimer_cshtml()
        {
        }

        /// <summary>
        /// Casts the request's application object to global_asax. A direct cast like this throws
        /// InvalidCastException if the running application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the page markup in exactly the order of the Write and WriteLiteral calls, so
        /// moving a call moves that markup in the response.
        /// </summary>
        public override void Execute()
        {

#line 15 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
  
    // The same localized key pair is used again for the breadcrumb and the submit button, so add
    // and update wording stay consistent across the page.
    Model.Title = !Model.IsUpdate ? Localizer.T(Html,"add-maildisclaimer","AddMailDisclaimer") : Localizer.T(Html,"add-maildisclaimer","UpdateMailDisclaimer");
    // Always holds two entries: the management page, then the current action. For example,
    // IsUpdate false gives ManageMailDisclaimer followed by AddMailDisclaimer.
    Model.BredCrums = new List<string>{ Localizer.T(Html,"add-maildisclaimer","ManageMailDisclaimer"),!Model.IsUpdate? Localizer.T(Html,"add-maildisclaimer","AddMailDisclaimer") : Localizer.T(Html,"add-maildisclaimer","UpdateMailDisclaimer")};
    // When updating, both location comboboxes are rendered disabled, so the sender/recipient pair
    // of an existing rule cannot be changed from this form.
    var disableLocations = Model.IsUpdate;
    string IsAppend = "";
    string IsPrepend = "";

    // string.Equals here is an ordinal, case-sensitive comparison. Only the exact value "Append"
    // checks the Append radio. Anything else, including null, "" or "append", checks Prepend
    // instead, so exactly one radio always starts checked.
    if (string.Equals(Model.Location, "Append")) IsAppend = "checked";
    else IsPrepend = "checked";






#line default
#line hidden
WriteLiteral("\r\n\r\n\r\n");

            
            #line 30 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
  

    // Posts the form asynchronously and puts the server's response inside #maildisclaimer, the id
    // given to this form below. Layout.Loading is switched on before the request and off when it
    // completes, on success or failure.
    var options = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "maildisclaimer",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);",
    };

#line default
#line hidden
WriteLiteral("\r\n\r\n");

            
            #line 40 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
    {

#line default
#line hidden
            
            #line 42 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
    // The form's closing tag is written when this using block is disposed, so every field must be
    // written inside the block to be posted.
    using (Ajax.BeginForm("AddMailDisclaimer", "ExchangeMailDisclaimer", options, new { @class = "form-horizontal", id="maildisclaimer", name="maildisclaimer" }))
    {
        // Uses the same add/update choice as the page title.
        string submitBtnText = !Model.IsUpdate ? Localizer.T(Html,"add-maildisclaimer","AddMailDisclaimer") : Localizer.T(Html,"add-maildisclaimer","UpdateMailDisclaimer");
        // Emits the anti-forgery hidden input, together with its matching cookie, inside the form
        // so that it is posted along with the fields.
        Write(Html.AntiForgeryToken());
    

#line default
#line hidden
WriteLiteral("    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"OrganizationId\"");

WriteLiteral(" name=\"OrganizationId\"");

// Round-trips OrganizationId in a hidden field so the posted form identifies the organization. The
// value is HTML-encoded as it is written.
WriteAttribute("value", Tuple.Create(" value=\"", 1547), Tuple.Create("\"", 1576)
, Tuple.Create(Tuple.Create("", 1555), Tuple.Create<System.Object, System.Int32>(Model.OrganizationId
, 1555), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"DisclaimerId\"");

WriteLiteral(" name=\"DisclaimerId\"");

// Carries DisclaimerId back with the post.
WriteAttribute("value", Tuple.Create(" value=\"", 1644), Tuple.Create("\"", 1671)
, Tuple.Create(Tuple.Create("", 1652), Tuple.Create<System.Object, System.Int32>(Model.DisclaimerId
, 1652), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"DisplayName\"");

WriteLiteral(" name=\"DisplayName\"");

// Initially holds the model's DisplayName. SetName in the script overwrites this value whenever it
// computes a new name, so the posted name follows the chosen locations.
WriteAttribute("value", Tuple.Create(" value=\"", 1737), Tuple.Create("\"", 1763)
, Tuple.Create(Tuple.Create("", 1745), Tuple.Create<System.Object, System.Int32>(Model.DisplayName
, 1745), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("    <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"IsUpdate\"");

WriteLiteral(" name=\"IsUpdate\"");

// bool.ToString writes "True" or "False", which MVC model binding parses back into a bool on post.
WriteAttribute("value", Tuple.Create(" value=\"", 1823), Tuple.Create("\"", 1857)
, Tuple.Create(Tuple.Create("", 1831), Tuple.Create<System.Object, System.Int32>(Model.IsUpdate.ToString()
, 1831), false)
);

WriteLiteral(" />\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 48 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                                                         // Localized label for the read-only name display
                                                         // below.
                                                         Write(Localizer.T(Html,"add-maildisclaimer","Name"));

#line default
#line hidden
WriteLiteral("</label>\r\n\r\n        <div");

WriteLiteral(" class=\"col-sm-8 \"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"control-label\"");

WriteLiteral(" id=\"nameToShow\"");

WriteLiteral(">\r\n");

WriteLiteral("                ");

            
            #line 51 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
           // HTML-encoded display of the current name. SetName replaces this label's text on the
           // client when the locations change.
           Write(Model.DisplayName);

#line default
#line hidden
WriteLiteral("\r\n            </label>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 56 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
   // Heading that introduces the location and fallback rules.
   Write(Localizer.T(Html,"add-maildisclaimer","DisclaimerRules"));

#line default
#line hidden
WriteLiteral("\r\n    </h3>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" for=\"SentToScope\"");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 60 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                                                             Write(Localizer.T(Html,"add-maildisclaimer","SenderLocation"));

#line default
#line hidden
WriteLiteral(" </label>\r\n\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 63 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
       // Sender combobox. Its options come from the ExchangeBlockedDomainRule recipient-location
       // action, called with a fixed search string. Changing the sender reloads the recipient list
       // first, then recomputes the name.
       Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel
           {
               Id = "SenderLocation",
               Name = "SenderLocation",
               Url = Url.Action("GetExchangeBlockedDomainRuleRecipientLocation", "ExchangeBlockedDomainRule", new { searchString = "exchangediscalimersenderlocation" }),
               SelValue = Model.SenderLocation,
               OnChange = "LoadRecipientLocation();SetName();",
               IsDisabled = disableLocations
           }));

#line default
#line hidden
WriteLiteral("\r\n\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" for=\"SentToScope\"");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 75 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                                                             // Localized label for the recipient location
                                                             // combobox.
                                                             Write(Localizer.T(Html,"add-maildisclaimer","RecipientLocation"));

#line default
#line hidden
WriteLiteral(" </label>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

            
            #line 77 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
       // Recipient combobox. On first render it asks for options using the current SenderLocation
       // as the search string. Later reloads by LoadRecipientLocation use either an empty string
       // or a fixed search string instead.
       Write(Html.Partial("AsyncCombobox", new AsyncComboboxModel
           {
               Id = "RecipientLocation",
               Name = "RecipientLocation",
               Url = Url.Action("GetExchangeBlockedDomainRuleRecipientLocation", "ExchangeBlockedDomainRule", new { searchString = Model.SenderLocation }),
               SelValue = Model.RecipientLocation,
               OnChange = "SetName();",
               IsDisabled = disableLocations
           }));

#line default
#line hidden
WriteLiteral("\r\n\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 89 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                                                 // Localized label for the fallback action select.
                                                 Write(Localizer.T(Html,"add-maildisclaimer","FallbackAction"));

#line default
#line hidden
WriteLiteral("</label>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n            <select");

// None of the three options is marked selected on the server. The script at the end sets the
// select to Model.FallbackAction when that value is not empty; otherwise the first option, Ignore,
// stays chosen.
WriteLiteral(" id=\"FallbackAction\"");

WriteLiteral(" class=\"SelectBox form-control\"");

WriteLiteral(" name=\"FallbackAction\"");

WriteLiteral(">\r\n                <option");

WriteLiteral(" value=\"Ignore\"");

WriteLiteral(">");

WriteLiteral(" ");

            
            #line 91 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                                            Write(Localizer.T(Html,"add-maildisclaimer","Ignore"));

#line default
#line hidden
WriteLiteral("</option>\r\n                <option");

WriteLiteral(" value=\"Wrap\"");

WriteLiteral(">");

WriteLiteral(" ");

            
            #line 92 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                                          Write(Localizer.T(Html,"add-maildisclaimer","Wrap"));

#line default
#line hidden
WriteLiteral("</option>\r\n                <option");

WriteLiteral(" value=\"Reject\"");

WriteLiteral(">");

WriteLiteral(" ");

            
            #line 93 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                                           Write(Localizer.T(Html,"add-maildisclaimer","Reject"));

#line default
#line hidden
WriteLiteral("</option>\r\n            </select>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 97 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
   // Heading for the subject prefix, disclaimer text and placement fields.
   Write(Localizer.T(Html,"add-maildisclaimer","DisclaimerText"));

#line default
#line hidden
WriteLiteral("\r\n    </h3>\r\n");

            
            #line 99 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
// Row for the subject prefix: a label, a text box bound to PrependSubject, its validation message
// and a localized help text. The remaining flags and strings are left at false or empty.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"add-maildisclaimer","PrependSubject"),
                                   Html.TextBoxFor(model => model.PrependSubject, new { @class = "form-control" }),
                                   Html.ValidationMessageFor(model => model.PrependSubject), false, "", "", "", Localizer.T(Html,"add-maildisclaimer","prependsubjecthelp"),false,""));

#line default
#line hidden
            
            #line 101 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
// Row for the disclaimer body: a five-row textarea bound to DisclaimerText with the mandatory
// class, and its validation message.
Write(SharedHelpers.RenderFormRow(Localizer.T(Html,"add-maildisclaimer","EnterDisclaimerText"),
                                    Html.TextAreaFor(model => model.DisclaimerText, new { @class="form-control mandatory", @rows = "5"}),
                                    Html.ValidationMessageFor(model => model.DisclaimerText), false, "", "", "", "", false,""));

#line default
#line hidden
WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral("></label>\r\n        <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"radio\"");

// Both radios share the name Location, so only the checked one's value, Append or Prepend, is
// posted.
WriteLiteral(" name=\"Location\"");

WriteLiteral(" id=\"location\"");

WriteLiteral(" value=\"Append\"");

WriteLiteral(" ");

            
            #line 107 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                                                       // Writes either "checked" or an empty string as a
                                                       // bare attribute, as decided at the top of Execute.
                                                       Write(IsAppend);

#line default
#line hidden
WriteLiteral(">");

            
            #line 107 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                                                                  Write(Localizer.T(Html,"add-maildisclaimer","Append"));

#line default
#line hidden
WriteLiteral("\r\n            </label>\r\n            <label");

WriteLiteral(" class=\"radio-inline\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" name=\"Location\"");

WriteLiteral(" id=\"Location\"");

WriteLiteral(" value=\"Prepend\"");

WriteLiteral(" ");

            
            #line 109 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                                                        // The counterpart of IsAppend; exactly one of the
                                                        // two is "checked".
                                                        Write(IsPrepend);

#line default
#line hidden
WriteLiteral("> ");

            
            #line 109 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                                                                      Write(Localizer.T(Html,"add-maildisclaimer","Prepend"));

#line default
#line hidden
WriteLiteral("\r\n            </label>\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 114 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                                                                                                // Shows the add or update wording chosen at the
                                                                                                // start of the form.
                                                                                                Write(submitBtnText);

#line default
#line hidden
WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// Closes the dialog on the client without posting the form.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 115 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                                                                                                    Write(Localizer.T(Html,"add-message","Cancel"));

#line default
#line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

            
            #line 118 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
}

#line default
#line hidden
WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

// Registers this form's data-val rules with jQuery validation. Unobtrusive validation otherwise
// parses the page only once, at document ready.
WriteLiteral(">\r\n    $.validator.unobtrusive.parse('#maildisclaimer');\r\n    //function ToggleState() {\r\n    //    if ($(\'#IsJournalRulePermission\').is(\':checked\') == true) {\r\n    //        $(\'#permissionusers\').show();\r\n    //    } else {\r\n    //        $(\'#permissionusers\').hide();\r\n    //    }\r\n    //}\r\n\r\n    //ToggleState();\r\n\r\n    if (\'");

            
            #line 130 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
     // JavaScriptStringEncode makes the value safe inside a single-quoted JS string and returns ""
     // for null. HtmlString prevents a second HTML encoding. An empty value is falsy, so the
     // select is left unchanged.
     Write(new HtmlString(HttpUtility.JavaScriptStringEncode(Model.FallbackAction)));

#line default
#line hidden
WriteLiteral("\') {\r\n        $(\"#maildisclaimer #FallbackAction\").val(\'");

            
            #line 131 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                                                 Write(new HtmlString(HttpUtility.JavaScriptStringEncode(Model.FallbackAction)));

#line default
#line hidden
// SetName reads both combobox values and awaits the computed name. It updates the visible label
// and the hidden DisplayName only when the result is non-empty.
WriteLiteral("\');\r\n    }\r\n    async function SetName() {\r\n        var senderLoc = $(\"#maildisclaimer #SenderLocation\").val();\r\n        var recLoc = $(\"#maildisclaimer #RecipientLocation\").val();\r\n        var name = await GetDiscalimerName(\'");

            
            #line 137 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                                     // The current display name is passed in so that its first
                                     // space-separated word can be reused as the prefix. For
                                     // example, "Org1 IOU_IO Disclaimer" yields "Org1".
                                     Write(new HtmlString(HttpUtility.JavaScriptStringEncode(Model.DisplayName)));

#line default
#line hidden
// LoadRecipientLocation queries with an empty search string unless the sender is
// notinorganization, compared case-insensitively. It then clears the recipient list and adds one
// option per returned Value/DisplayName pair. The spinner class is removed whether the list comes
// back empty or not.
WriteLiteral("\', senderLoc, recLoc);\r\n        if (name) {\r\n            $(\'#nameToShow\').text(name);\r\n            $(\'#DisplayName\').val(name);\r\n        }\r\n    }\r\n    function LoadRecipientLocation() {\r\n        $(\"#maildisclaimer #RecipientLocation\").addClass(\'spinnerbg\');\r\n        var searchString = \"\";\r\n        var senderLocation = $(\"#maildisclaimer #SenderLocation\").val();\r\n        if (senderLocation.toLowerCase() === \"notinorganization\")\r\n            searchString = \'exchangediscalimeroutsenderrecipientlocation\';\r\n\r\n        $.getJSON(\"/ExchangeBlockedDomainRule/GetExchangeBlockedDomainRuleRecipientLocation?searchString=\" + searchString, function (data) {\r\n            $(\'#maildisclaimer #RecipientLocation\').empty();\r\n            if (data.length == 0) {\r\n                $(\"#maildisclaimer #RecipientLocation\").removeClass(\'spinnerbg\');\r\n            } else {\r\n                $(data).each(function () {\r\n                    var option = $(\'<option />\');\r\n                    //option.attr(\'ServerId\', this.ServerId);\r\n                    option.attr(\'value\', this.Value).text(this.DisplayName);\r\n                    $(\'#maildisclaimer #RecipientLocation\').append(option);\r\n                });\r\n\r\n                $(\"#maildisclaimer #RecipientLocation\").removeClass(\'spinnerbg\');\r\n            }\r\n        });\r\n    }\r\n\r\n    async function GetDiscalimerName(displayName, sender, recipient) {\r\n        var name = \"\", orgName = \"\";\r\n        if (sender === null || recipient === null) return name;\r\n        try {\r\n            if (displayName != null)\r\n                orgName = displayName.split(\' \')[0];\r\n\r\n            if (sender === \'");

            
            #line 174 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                      // A NotInOrganization sender always gives "<prefix> NIO_IOU Disclaimer",
                      // whatever the recipient is. A null sender or recipient returns "" before
                      // this point.
                      Write("NotInOrganization");

#line default
#line hidden
WriteLiteral("\')\r\n                return orgName + \" NIO_IOU \" + \"Disclaimer\"; //NotInOrganization/InOrganizationalUnit\r\n\r\n            if (sender === \'");

            
            #line 177 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                      Write("InOrganizationalUnit");

#line default
#line hidden
// An InOrganizationalUnit sender maps the recipient to one of four suffixes. For example, prefix
// Org1 with recipient ExternalPartner gives "Org1 IOU_EP Disclaimer".
WriteLiteral("\') {\r\n                if (recipient === \'");

            
            #line 178 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                              Write("NotInOrganization");

#line default
#line hidden
WriteLiteral("\')\r\n                    return orgName + \" IOU_NIO \" + \"Disclaimer\"; //InOrganizationalUnit/NotInOrganization\r\n\r\n            if (recipient === \'");

            
            #line 181 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                          Write("InOrganization");

#line default
#line hidden
WriteLiteral("\')\r\n                    return orgName + \" IOU_IO \" + \"Disclaimer\"; //InOrganizationalUnit/InOrganization\r\n\r\n            if (recipient === \'");

            
            #line 184 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                          Write("ExternalPartner");

#line default
#line hidden
WriteLiteral("\')\r\n                    return orgName + \" IOU_EP \" + \"Disclaimer\"; //InOrganizationalUnit/ExternalPartner\r\n\r\n            if (recipient === \'");

            
            #line 187 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
                          Write("ExternalNonPartner");

#line default
#line hidden
// Any other sender or recipient, or any exception swallowed by the empty catch, returns "".
// SetName then keeps the existing name.
WriteLiteral("\')\r\n                    return orgName + \" IOU_ENP \" + \"Disclaimer\"; //InOrganizationalUnit/ExternalNonPartner\r\n            }\r\n        }\r\n        catch { }\r\n\r\n        return name;\r\n    }\r\n</script>\r\n");

            
            #line 196 "..\..\Views\ExchangeMailDisclaimer\AddMailDisclaimer.cshtml"
}


#line default
#line hidden
        }
    }
}
