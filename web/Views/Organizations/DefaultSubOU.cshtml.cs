namespace ASP {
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
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Skype;
    
    #line 3 "..\..\Views\Organizations\DefaultSubOU.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Organizations\DefaultSubOU.cshtml"
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Organizations/DefaultSubOU.cshtml")]
    public class _Page_Views_Organizations_DefaultSubOU_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.ProfileDefaultModel> {
        public _Page_Views_Organizations_DefaultSubOU_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            
            #line 4 "..\..\Views\Organizations\DefaultSubOU.cshtml"
  
    Model.Title = Localizer.T(Html, "list-organizations", "DefaultSubOU");
    Model.BredCrums = new List<string>
    {
        Localizer.T(Html, "list-organizations", "list-organizations"),
        Localizer.T(Html, "list-organizations", "DefaultSubOU"),
    };

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 11 "..\..\Views\Organizations\DefaultSubOU.cshtml"
  
    var ajaxFormOptions = new AjaxOptions()
    {
        HttpMethod = "Post",
        InsertionMode = System.Web.Mvc.Ajax.InsertionMode.Replace,
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);",
    };
    var orgPlaceHolder = "OU=" + Model.OrganizationName;
    var mailboxDefaultSubOuPlaceHolder = orgPlaceHolder;
    var groupDefaultSubOuPlaceHolder = orgPlaceHolder;
    var mailContactDefaultSubOuPlaceHolder = orgPlaceHolder;

    if (!String.IsNullOrEmpty(Model.MailboxDefaultSubOUPath))
    {
        mailboxDefaultSubOuPlaceHolder = Model.MailboxDefaultSubOUPath;
    }
    if (!String.IsNullOrEmpty(Model.GroupDefaultSubOUPath))
    {
        groupDefaultSubOuPlaceHolder = Model.GroupDefaultSubOUPath;
    }
    if (!String.IsNullOrEmpty(Model.MailContactDefaultSubOUPath))
    {
        mailContactDefaultSubOuPlaceHolder = Model.MailContactDefaultSubOUPath;
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 37 "..\..\Views\Organizations\DefaultSubOU.cshtml"
using (Ajax.BeginForm("DefaultSubOU", "Organizations", ajaxFormOptions, new { @class = "form-horizontal", id = "formorgdefaultsubous", name = "formorgdefaultsubous" }))
{
    
            
            #line default
            #line hidden
            
            #line 40 "..\..\Views\Organizations\DefaultSubOU.cshtml"
Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
            
            #line 40 "..\..\Views\Organizations\DefaultSubOU.cshtml"
                              
            
            #line default
            #line hidden
            
            #line 40 "..\..\Views\Organizations\DefaultSubOU.cshtml"
Write(Html.HiddenFor(m => m.OrganizationId));

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" id=\"defaultsubou\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-12\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"help-block m-b-none \"");

WriteLiteral("> ");

            
            #line 44 "..\..\Views\Organizations\DefaultSubOU.cshtml"
                                                                                        Write(Localizer.T(Html, "list-organizations", "SubOUHelpText"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n            </div>\r\n        </div>\r\n        <br />\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 48 "..\..\Views\Organizations\DefaultSubOU.cshtml"
                                                    Write(Localizer.T(Html, "list-organizations", "DefaultMailboxSubOU"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"control-container browse-container\"");

WriteLiteral(" style=\"display: flex\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 51 "..\..\Views\Organizations\DefaultSubOU.cshtml"
               Write(Html.TextBox("MailboxDefaultSubOUPath", mailboxDefaultSubOuPlaceHolder, new {@class = "form-control mandatory ", @readonly = "readonly", style = "background-color: #fff; float: left"}));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    <span");

WriteLiteral(" onclick=\"ResetOU(\'MailboxDefaultSubOUPath\')\"");

WriteLiteral(" class=\"clear-browse-text\"");

WriteLiteral("> x </span>\r\n                    <button");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" querystringvalues=\"\"");

WriteLiteral(" style=\"float: left\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2305), Tuple.Create("\"", 2399)
, Tuple.Create(Tuple.Create("", 2315), Tuple.Create("ExchangeOrganization.GetChildOus(\'", 2315), true)
, Tuple.Create(Tuple.Create("", 2349), Tuple.Create<System.Object, System.Int32>(Model.OrganizationId
, 2349), false)
, Tuple.Create(Tuple.Create("", 2370), Tuple.Create("\',", 2370), true)
, Tuple.Create(Tuple.Create(" ", 2372), Tuple.Create("\'MailboxDefaultSubOUPath\')", 2373), true));

WriteLiteral(">");

            
            #line 52 "..\..\Views\Organizations\DefaultSubOU.cshtml"
                                                                                                                                                                                                         Write(Localizer.T(Html, "browse", "Browse"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 57 "..\..\Views\Organizations\DefaultSubOU.cshtml"
                                                    Write(Localizer.T(Html, "list-organizations", "DefaultMailContactSubOU"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"control-container browse-container\"");

WriteLiteral(" style=\"display: flex\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 60 "..\..\Views\Organizations\DefaultSubOU.cshtml"
               Write(Html.TextBox("MailContactDefaultSubOUPath", mailContactDefaultSubOuPlaceHolder, new {@class = "form-control mandatory ", @readonly = "readonly", style = "background-color: #fff; float: left"}));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    <span");

WriteLiteral(" onclick=\"ResetOU(\'MailContactDefaultSubOUPath\')\"");

WriteLiteral(" class=\"clear-browse-text\"");

WriteLiteral("> x </span>\r\n                    <button");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" querystringvalues=\"\"");

WriteLiteral(" style=\"float: left\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3186), Tuple.Create("\"", 3284)
, Tuple.Create(Tuple.Create("", 3196), Tuple.Create("ExchangeOrganization.GetChildOus(\'", 3196), true)
, Tuple.Create(Tuple.Create("", 3230), Tuple.Create<System.Object, System.Int32>(Model.OrganizationId
, 3230), false)
, Tuple.Create(Tuple.Create("", 3251), Tuple.Create("\',", 3251), true)
, Tuple.Create(Tuple.Create(" ", 3253), Tuple.Create("\'MailContactDefaultSubOUPath\')", 3254), true));

WriteLiteral(">");

            
            #line 61 "..\..\Views\Organizations\DefaultSubOU.cshtml"
                                                                                                                                                                                                                   Write(Localizer.T(Html, "browse", "Browse"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

            
            #line 66 "..\..\Views\Organizations\DefaultSubOU.cshtml"
                                                    Write(Localizer.T(Html, "list-organizations", "DefaultGroupSubOU"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"control-container browse-container\"");

WriteLiteral(" style=\"display: flex\"");

WriteLiteral(">\r\n");

WriteLiteral("                    ");

            
            #line 69 "..\..\Views\Organizations\DefaultSubOU.cshtml"
               Write(Html.TextBox("GroupDefaultSubOUPath", groupDefaultSubOuPlaceHolder, new {@class = "form-control mandatory ", @readonly = "readonly", style = "background-color: #fff; float: left"}));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    <span");

WriteLiteral(" onclick=\"ResetOU(\'GroupDefaultSubOUPath\')\"");

WriteLiteral(" class=\"clear-browse-text\"");

WriteLiteral("> x </span>\r\n                    <button");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral(" type=\"button\"");

WriteLiteral(" querystringvalues=\"\"");

WriteLiteral(" style=\"float: left\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 4056), Tuple.Create("\"", 4148)
, Tuple.Create(Tuple.Create("", 4066), Tuple.Create("ExchangeOrganization.GetChildOus(\'", 4066), true)
, Tuple.Create(Tuple.Create("", 4100), Tuple.Create<System.Object, System.Int32>(Model.OrganizationId
, 4100), false)
, Tuple.Create(Tuple.Create("", 4121), Tuple.Create("\',", 4121), true)
, Tuple.Create(Tuple.Create(" ", 4123), Tuple.Create("\'GroupDefaultSubOUPath\')", 4124), true));

WriteLiteral(">");

            
            #line 70 "..\..\Views\Organizations\DefaultSubOU.cshtml"
                                                                                                                                                                                                            Write(Localizer.T(Html, "browse", "Browse"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");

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

            
            #line 75 "..\..\Views\Organizations\DefaultSubOU.cshtml"
                                                                                        Write(Localizer.T(Html, "add-profiledefault", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i> &nbsp;");

            
            #line 76 "..\..\Views\Organizations\DefaultSubOU.cshtml"
                                                                                                                      Write(Localizer.T(Html, "add-profiledefault", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

            
            #line 78 "..\..\Views\Organizations\DefaultSubOU.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n<script>\r\n        function ResetOU(container) {\r\n" +
"            $(\'#\' + container).text(\'OU=\' + \'");

            
            #line 85 "..\..\Views\Organizations\DefaultSubOU.cshtml"
                                           WriteLiteral(HttpUtility.JavaScriptStringEncode(Model.OrganizationName));

            
            #line default
            #line hidden
WriteLiteral("\');\r\n            $(\'#\' + container).val(\'OU=\' + \'");

            
            #line 86 "..\..\Views\Organizations\DefaultSubOU.cshtml"
                                       WriteLiteral(HttpUtility.JavaScriptStringEncode(Model.OrganizationName));

            
            #line default
            #line hidden
WriteLiteral("\');\r\n        }\r\n\r\n</script>");

        }
    }
}
#pragma warning restore 1591
