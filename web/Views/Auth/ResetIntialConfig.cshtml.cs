#pragma warning disable 1591

namespace ASP
{
    using System;
    
    
    
    
    using System.Web.Helpers;
    
    using System.Web.Mvc;
    
    using System.Web.Mvc.Ajax;
    
    using System.Web.Mvc.Html;
    
    
    using System.Web.Routing;
    
    using System.Web.Security;
    
    using System.Web.UI;
    
    using System.Web.WebPages;
    
    
    #line 2 "..\..\Views\Auth\ResetIntialConfig.cshtml"
    using BRARENEX.Web;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Auth\ResetIntialConfig.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Auth\ResetIntialConfig.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Auth\ResetIntialConfig.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Auth\ResetIntialConfig.cshtml"
    using BRARENEX.Web.Models.Auth;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Auth\ResetIntialConfig.cshtml"
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Auth\ResetIntialConfig.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Auth\ResetIntialConfig.cshtml"
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Mvc.Async;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Auth/ResetIntialConfig.cshtml")]
    public class _Page_Views_Auth_ResetIntialConfig_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Auth.ResetAdminPasswordModel>
    {
        public _Page_Views_Auth_ResetIntialConfig_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 13 "..\..\Views\Auth\ResetIntialConfig.cshtml"
  
    ViewBag.PageHead = Localizer.T(Html, "login", "Welcome");

    ViewBag.ResetACHeight = "resetAdminConfigheight";
    ViewBag.ResetACWidth = "resetAdminConfigWidth";

            
            #line default
            #line hidden
WriteLiteral("\r\n<p");

WriteLiteral(" style=\"text-align:justify\"");

WriteLiteral(">");

            
            #line 25 "..\..\Views\Auth\ResetIntialConfig.cshtml"
               Write(Localizer.T(Html, "login", "Welcomeparagraph"));

            
            #line default
            #line hidden
WriteLiteral("</p>\r\n");

            
            #line 26 "..\..\Views\Auth\ResetIntialConfig.cshtml"
 using (Ajax.BeginForm("ResetConfig", "Auth", new AjaxOptions() { HttpMethod = "Post", OnBegin = "Layout.Loading(true)", OnComplete = "CheckResetStatus" }, new { @class = "m-t login-form clearfix", role = "form", id = "resetconfigform", name = "resetconfigform" }))
{
    
            
            #line default
            #line hidden
            
            #line 28 "..\..\Views\Auth\ResetIntialConfig.cshtml"
Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" id=\"ResetConfigStatus\"");

WriteLiteral(">\r\n");

            
            #line 29 "..\..\Views\Auth\ResetIntialConfig.cshtml"
         if (!string.IsNullOrEmpty(ViewBag.ErrorStr))
        {
            

            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\Auth\ResetIntialConfig.cshtml"
       Write(Html.Partial("Status", new ErrorMsgModel { IsSuccess = false, ErrorDesc = ViewBag.ErrorStr }));

            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\Auth\ResetIntialConfig.cshtml"
                                                                                                           
        }

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label>");

            
            #line 34 "..\..\Views\Auth\ResetIntialConfig.cshtml"
          Write(Localizer.T(Html, "login", "HostUsername"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n");

WriteLiteral("        ");

            
            #line 35 "..\..\Views\Auth\ResetIntialConfig.cshtml"
   Write(Html.TextBoxFor(model => model.UserName, new { @class = "form-control mandatory", placeholder = Localizer.T(Html, "login", "Usernameplaceholder") }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 36 "..\..\Views\Auth\ResetIntialConfig.cshtml"
   Write(Html.ValidationMessageFor(model => model.UserName));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"clearfix form-group\"");

WriteLiteral(">\r\n        <label>");

            
            #line 39 "..\..\Views\Auth\ResetIntialConfig.cshtml"
          Write(Localizer.T(Html, "login", "HostPassword"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n");

WriteLiteral("        ");

            
            #line 40 "..\..\Views\Auth\ResetIntialConfig.cshtml"
   Write(Html.EditorFor(model => model.Password, new { @class = "form-control mandatory", placeholder = Localizer.T(Html, "login", "Password") }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 41 "..\..\Views\Auth\ResetIntialConfig.cshtml"
   Write(Html.ValidationMessageFor(model => model.Password));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"clearfix form-group\"");

WriteLiteral(">\r\n        <label>");

            
            #line 44 "..\..\Views\Auth\ResetIntialConfig.cshtml"
          Write(Localizer.T(Html, "login", "Confirmpassword"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n");

WriteLiteral("        ");

            
            #line 45 "..\..\Views\Auth\ResetIntialConfig.cshtml"
   Write(Html.EditorFor(model => model.ConfirmPassword, new { @class = "form-control mandatory", placeholder = Localizer.T(Html, "login", "Confirmpassword") }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 46 "..\..\Views\Auth\ResetIntialConfig.cshtml"
   Write(Html.ValidationMessageFor(model => model.ConfirmPassword));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n");

            
            #line 48 "..\..\Views\Auth\ResetIntialConfig.cshtml"
Write(Html.HiddenFor(m => m.Password));

            
            #line default
            #line hidden
            
            #line 48 "..\..\Views\Auth\ResetIntialConfig.cshtml"
                                  ;

            
            #line default
            #line hidden
            
            #line 49 "..\..\Views\Auth\ResetIntialConfig.cshtml"
Write(Html.HiddenFor(m => m.ConfirmPassword));

            
            #line default
            #line hidden
            
            #line 49 "..\..\Views\Auth\ResetIntialConfig.cshtml"
                                         ;

            
            #line default
            #line hidden
            
            #line 50 "..\..\Views\Auth\ResetIntialConfig.cshtml"
 var dirstyle = "style='float:right'";


            
            #line default
            #line hidden
WriteLiteral("    <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" class=\"btn btn-primary hidden-sm hidden-xs btnLoginPage\"");

WriteLiteral(" id=\"btnResetAdminConfig\"");

WriteLiteral(" ");

            
            #line 51 "..\..\Views\Auth\ResetIntialConfig.cshtml"
                                                                                                 Write(Html.Raw(dirstyle));

            
            #line default
            #line hidden
WriteLiteral(">\r\n        <i");

WriteLiteral(" class=\"fa fa-arrow-circle-right fa-2x\"");

WriteLiteral("></i><span>&nbsp;&nbsp;");

            
            #line 52 "..\..\Views\Auth\ResetIntialConfig.cshtml"
                                                                                     Write(Localizer.T(Html, "login", "Submit"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n    </button>\r\n");

            
            #line 54 "..\..\Views\Auth\ResetIntialConfig.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral(@"
<style>
    .resetAdminConfigheight{
        height:85vh !important;

    }
    .resetAdminConfigWidth {
        max-width:335px !important;
    }
</style>

<script");

WriteLiteral(" language=\"javascript\"");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(@">

    function CheckResetStatus(data, status, xhr) {
        var json = JSON.parse(data.responseText);
        if (json.IsSuccess == false && json.ErrorDesc.indexOf(""Already Added"") != -1) {
            var link = """);

            
            #line 67 "..\..\Views\Auth\ResetIntialConfig.cshtml"
               Write(Url.Action("Index", "Auth"));

            
            #line default
            #line hidden
WriteLiteral(@""";
           window.location.href = link;
           return;
        }

        if (json.IsSuccess == true) {
            $(""#ResetConfigStatus"").html(json.ErrorDesc);
            Layout.Loading(false);
            setTimeout(function () {
            var link = """);

            
            #line 75 "..\..\Views\Auth\ResetIntialConfig.cshtml"
            Write(Url.Action("Index", "Auth"));

            
            #line default
            #line hidden
WriteLiteral(@""";
            window.location.href = link;
            }, 2000);

        }
        else {
            $(""#ResetConfigStatus"").html(json.ErrorDesc);
            Layout.Loading(false);
        }

    }

    $.validator.unobtrusive.parse('#resetconfigform');

</script>
");

        }
    }
}
#pragma warning restore 1591
