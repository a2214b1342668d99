namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    
    #line 3 "..\..\Views\Websites\Applications.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Websites\Applications.cshtml"
    using BRARENEX.Web.Models.Website;
    
    #line default
    #line hidden

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "3.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Websites/Applications.cshtml")]
    public class _Page_Views_Websites_Applications_cshtml : System.Web.Mvc.WebViewPage<ApplicationsModel>
    {
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {

#line 9 "..\..\Views\Websites\Applications.cshtml"
      
        string _APIBasePath = ViewBag.APIBasePath;
        string _PanelBasePath = ViewBag.PanelBasePath;
        bool isSiteproConfigure = ViewBag.IsSiteproConfigure;
        bool isSoftaculousConfigure = ViewBag.IsSoftaculousConfigure;
        bool isHCCandIAppsConfigure = ViewBag.IsHCCandIAppsConfigure;

    
            WriteLiteral("\r\n\r\n");


#line 18 "..\..\Views\Websites\Applications.cshtml"
 if (!isSiteproConfigure && !isSoftaculousConfigure && !isHCCandIAppsConfigure)
{
    

#line default
#line hidden
            WriteLiteral("    <div");

            WriteLiteral(" class=\"col-xs-12 col-lg-12 \"");

            WriteLiteral(">\r\n        No application found.\r\n    </div>\r\n");


#line 22 "..\..\Views\Websites\Applications.cshtml"
    return;
}

#line default
#line hidden

#line 24 "..\..\Views\Websites\Applications.cshtml"
 if (isSiteproConfigure)
{
    
#line default
#line hidden
            WriteLiteral("        <div");

            WriteLiteral(" class=\"col-md-3 col-sm-6 col-xs-12 col-lg-3 \"");

            WriteLiteral(">\r\n            <a");

            WriteLiteral(" href=\"javascript:void(0);\"");

            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 758), Tuple.Create("\"", 810)
            
            #line 26 "..\..\Views\Websites\Applications.cshtml"
, Tuple.Create(Tuple.Create("", 768), Tuple.Create("Websites.Sitepro(this,", 768), true)
            
            #line 26 "..\..\Views\Websites\Applications.cshtml"
                   , Tuple.Create(Tuple.Create(" ", 790), Tuple.Create<System.Object, System.Int32>(Model.WebsiteId
            
            #line default
            #line hidden
            , 791), false)
            
            #line 26 "..\..\Views\Websites\Applications.cshtml"
                             , Tuple.Create(Tuple.Create("", 807), Tuple.Create(");", 807), true)
, Tuple.Create(Tuple.Create(" ", 809), Tuple.Create("", 809), true)
);

            WriteLiteral(">\r\n                <img");

            WriteLiteral(" src=\"/Content/images/site-pro.png\"");

            WriteLiteral(" class=\"img-responsive pull-left\"");

            WriteLiteral(" alt=\"Site.pro\"");

            WriteLiteral(" title=\"Site.pro\"");

            WriteLiteral("><span>");


#line 28 "..\..\Views\Websites\Applications.cshtml"
                           Write(Localizer.T(Html, "website-dashboard", "SitePro"));

#line default
#line hidden
            WriteLiteral("</span>\r\n            </a>\r\n        </div>\r\n");


#line 31 "..\..\Views\Websites\Applications.cshtml"
}

#line default
#line hidden

#line 32 "..\..\Views\Websites\Applications.cshtml"
 if (isSoftaculousConfigure)
{
    

#line default
#line hidden

#line 34 "..\..\Views\Websites\Applications.cshtml"
  
        if (ViewBag.Apps != null)
        {
            var appList = (List<TopApps>)ViewBag.Apps;

    
#line default
#line hidden

#line 38 "..\..\Views\Websites\Applications.cshtml"
       
            int i = 0, j = 0;
            foreach (var app in appList)
            {
                if (i % 4 == 0)
                {
    
#line default
#line hidden
            Write(Html.Raw("                    <div"));
            WriteLiteral(" class=\"row\"");
            Write(Html.Raw(">\r\n"));


#line 45 "..\..\Views\Websites\Applications.cshtml"
                    j++;
                }

#line default
#line hidden
            WriteLiteral("                    <div");

            WriteLiteral(" class=\"col-md-3 col-sm-6 col-xs-12 col-lg-3\"");

            WriteLiteral(">\r\n                        <a");

            WriteLiteral(" href=\"javascript:void(0);\"");

            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 2390), Tuple.Create("\"", 2750)
            
            #line 48 "..\..\Views\Websites\Applications.cshtml"
, Tuple.Create(Tuple.Create("", 2400), Tuple.Create("Websites.SoftaculousHome(this,", 2400), true)
            
            #line 48 "..\..\Views\Websites\Applications.cshtml"
                      , Tuple.Create(Tuple.Create(" ", 2430), Tuple.Create<System.Object, System.Int32>(Model.WebsiteId
            
            #line default
            #line hidden
            , 2431), false)
            
            #line 48 "..\..\Views\Websites\Applications.cshtml"
                                , Tuple.Create(Tuple.Create("", 2447), Tuple.Create(",", 2447), true)
            
            #line 48 "..\..\Views\Websites\Applications.cshtml"
                                    , Tuple.Create(Tuple.Create(" ", 2448), Tuple.Create<System.Object, System.Int32>(Model.OwnerId
            
            #line default
            #line hidden
            , 2449), false)
            
            #line 48 "..\..\Views\Websites\Applications.cshtml"
                                             , Tuple.Create(Tuple.Create("", 2463), Tuple.Create(",", 2463), true)
            
            #line 48 "..\..\Views\Websites\Applications.cshtml"
                                                 , Tuple.Create(Tuple.Create(" ", 2464), Tuple.Create("\'", 2465), true)
            
            #line 48 "..\..\Views\Websites\Applications.cshtml"
                                                 , Tuple.Create(Tuple.Create("", 2466), Tuple.Create<System.Object, System.Int32>(Convert.ToBase64String(Encoding.UTF8.GetBytes(SessionObjects.UserToken))
            
            #line default
            #line hidden
            , 2466), false)
            
            #line 48 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                      , Tuple.Create(Tuple.Create("", 2539), Tuple.Create("\',", 2539), true)
            
            #line 48 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                         , Tuple.Create(Tuple.Create(" ", 2541), Tuple.Create("\'", 2542), true)
            
            #line 48 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                         , Tuple.Create(Tuple.Create("", 2543), Tuple.Create<System.Object, System.Int32>(Html.Raw(HttpUtility.JavaScriptStringEncode(Model.SoftaculousPath + app.href))
            
            #line default
            #line hidden
            , 2543), false)
            
            #line 48 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                                 , Tuple.Create(Tuple.Create("", 2620), Tuple.Create("\',", 2620), true)
            
            #line 48 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                                    , Tuple.Create(Tuple.Create(" ", 2622), Tuple.Create("\'", 2623), true)
            
            #line 48 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                                    , Tuple.Create(Tuple.Create("", 2624), Tuple.Create<System.Object, System.Int32>(Html.Raw(HttpUtility.JavaScriptStringEncode(_APIBasePath))
            
            #line default
            #line hidden
            , 2624), false)
            
            #line 48 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                              , Tuple.Create(Tuple.Create("", 2682), Tuple.Create("\',", 2682), true)
            
            #line 48 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                                 , Tuple.Create(Tuple.Create(" ", 2684), Tuple.Create("\'", 2685), true)
            
            #line 48 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                                 , Tuple.Create(Tuple.Create("", 2686), Tuple.Create<System.Object, System.Int32>(Html.Raw(HttpUtility.JavaScriptStringEncode(_PanelBasePath))
            
            #line default
            #line hidden
            , 2686), false)
            
            #line 48 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                                          , Tuple.Create(Tuple.Create("", 2746), Tuple.Create("\');", 2746), true)
, Tuple.Create(Tuple.Create(" ", 2749), Tuple.Create("", 2749), true)
);

            WriteLiteral(">\r\n                            <img");

            WriteAttribute("src", Tuple.Create(" src=\"", 2786), Tuple.Create("\"", 2825)
            
            #line 49 "..\..\Views\Websites\Applications.cshtml"
, Tuple.Create(Tuple.Create("", 2792), Tuple.Create<System.Object, System.Int32>(Model.SoftaculousPath + app.logo
            
            #line default
            #line hidden
            , 2792), false));

            WriteLiteral(" class=\"img-responsive pull-left col-sm-4\"");

            WriteLiteral(" alt=\"Softaculous\"");

            WriteLiteral(" title=\"Softaculous\"");

            WriteLiteral("><span>");


#line 49 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                 Write(app.name);

#line default
#line hidden
            WriteLiteral("</span>\r\n                        </a>\r\n                    </div>\r\n");


#line 52 "..\..\Views\Websites\Applications.cshtml"
                i++;

                if (i / 4 == j || i == appList.Count)
                {

#line default
#line hidden
            Write(Html.Raw("                    </div>\r\n"));


#line 55 "..\..\Views\Websites\Applications.cshtml"
                }
            }

        

#line default
#line hidden

#line 58 "..\..\Views\Websites\Applications.cshtml"
        }
        else
        {

#line default
#line hidden
            WriteLiteral("            <div");

            WriteLiteral(" class=\"col-md-3 col-sm-6 col-xs-12 col-lg-3\"");

            WriteLiteral(">\r\n                <a");

            WriteLiteral(" href=\"javascript:void(0);\"");

            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1225), Tuple.Create("\"", 1576)
, Tuple.Create(Tuple.Create("", 1235), Tuple.Create("Websites.SoftaculousHome(this,", 1235), true)
, Tuple.Create(Tuple.Create(" ", 1265), Tuple.Create<System.Object, System.Int32>(Model.WebsiteId
            , 1266), false)
, Tuple.Create(Tuple.Create("", 1282), Tuple.Create(",", 1282), true)
, Tuple.Create(Tuple.Create(" ", 1283), Tuple.Create<System.Object, System.Int32>(Model.OwnerId
            , 1284), false)
, Tuple.Create(Tuple.Create("", 1298), Tuple.Create(",", 1298), true)
, Tuple.Create(Tuple.Create(" ", 1299), Tuple.Create("\'", 1300), true)
, Tuple.Create(Tuple.Create("", 1301), Tuple.Create<System.Object, System.Int32>(Convert.ToBase64String(Encoding.UTF8.GetBytes(SessionObjects.UserToken))
            , 1301), false)
, Tuple.Create(Tuple.Create("", 1374), Tuple.Create("\',", 1374), true)
, Tuple.Create(Tuple.Create(" ", 1376), Tuple.Create("\'", 1377), true)
, Tuple.Create(Tuple.Create("", 1378), Tuple.Create<System.Object, System.Int32>(Html.Raw(HttpUtility.JavaScriptStringEncode(Model.SoftaculousPath))
            , 1378), false)
, Tuple.Create(Tuple.Create("", 1446), Tuple.Create("\',", 1446), true)
, Tuple.Create(Tuple.Create(" ", 1448), Tuple.Create("\'", 1449), true)
, Tuple.Create(Tuple.Create("", 1450), Tuple.Create<System.Object, System.Int32>(Html.Raw(HttpUtility.JavaScriptStringEncode(_APIBasePath))
            , 1450), false)
, Tuple.Create(Tuple.Create("", 1508), Tuple.Create("\',", 1508), true)
, Tuple.Create(Tuple.Create(" ", 1510), Tuple.Create("\'", 1511), true)
, Tuple.Create(Tuple.Create("", 1512), Tuple.Create<System.Object, System.Int32>(Html.Raw(HttpUtility.JavaScriptStringEncode(_PanelBasePath))
            , 1512), false)
, Tuple.Create(Tuple.Create("", 1572), Tuple.Create("\');", 1572), true)
, Tuple.Create(Tuple.Create(" ", 1575), Tuple.Create("", 1575), true)
);

            WriteLiteral(">\r\n                    <img");

            WriteLiteral(" src=\"/Content/images/softaculous.png\"");

            WriteLiteral(" class=\"img-responsive pull-left\"");

            WriteLiteral(" alt=\"Softaculous\"");

            WriteLiteral(" title=\"Softaculous\"");

            WriteLiteral("><span");

            WriteLiteral(" style=\"margin: 17px 10px 0px 0px; display: block;\"");

            WriteLiteral(">");

            Write(Localizer.T(Html, "website-dashboard", "SoftaculousAppsInstaller"));

            WriteLiteral("</span>\r\n                </a>\r\n            </div>\r\n");

            return;
        }
    

#line default
#line hidden

#line 59 "..\..\Views\Websites\Applications.cshtml"
}

#line default
#line hidden

#line 60 "..\..\Views\Websites\Applications.cshtml"
 else if (isHCCandIAppsConfigure)
{
    
        

#line default
#line hidden

#line 62 "..\..\Views\Websites\Applications.cshtml"
   int i = 0, j = 0; 
        

#line default
#line hidden

#line 63 "..\..\Views\Websites\Applications.cshtml"
   if (ViewBag.Apps != null)
   {
        

#line default
#line hidden

#line 65 "..\..\Views\Websites\Applications.cshtml"
       foreach (var app in (List<TopApps>)ViewBag.Apps)
       {
            

#line default
#line hidden

#line 67 "..\..\Views\Websites\Applications.cshtml"
          if (i % 4 == 0)
          {
            Write(Html.Raw("                    <div"));
            WriteLiteral(" class=\"row\"");
            Write(Html.Raw(">\r\n"));

            

#line 69 "..\..\Views\Websites\Applications.cshtml"
              j++;
          }

#line default
#line hidden
            WriteLiteral("                    <div");

            WriteLiteral(" class=\"col-md-3 col-sm-6 col-xs-12 col-lg-3\"");

            WriteLiteral(">\r\n                        <a");

            WriteLiteral(" href=\"javascript:void(0);\"");

            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3744), Tuple.Create("\"", 4098)
            
            #line 72 "..\..\Views\Websites\Applications.cshtml"
, Tuple.Create(Tuple.Create("", 3754), Tuple.Create("Websites.HCCandIHome(this,", 3754), true)
            
            #line 72 "..\..\Views\Websites\Applications.cshtml"
                       , Tuple.Create(Tuple.Create(" ", 3780), Tuple.Create<System.Object, System.Int32>(Model.WebsiteId
            
            #line default
            #line hidden
            , 3781), false)
            
            #line 72 "..\..\Views\Websites\Applications.cshtml"
                                 , Tuple.Create(Tuple.Create("", 3797), Tuple.Create(",", 3797), true)
            
            #line 72 "..\..\Views\Websites\Applications.cshtml"
                                     , Tuple.Create(Tuple.Create(" ", 3798), Tuple.Create<System.Object, System.Int32>(Model.OwnerId
            
            #line default
            #line hidden
            , 3799), false)
            
            #line 72 "..\..\Views\Websites\Applications.cshtml"
                                              , Tuple.Create(Tuple.Create("", 3813), Tuple.Create(",", 3813), true)
            
            #line 72 "..\..\Views\Websites\Applications.cshtml"
                                                  , Tuple.Create(Tuple.Create(" ", 3814), Tuple.Create("\'", 3815), true)
            
            #line 72 "..\..\Views\Websites\Applications.cshtml"
                                                  , Tuple.Create(Tuple.Create("", 3816), Tuple.Create<System.Object, System.Int32>(Convert.ToBase64String(Encoding.UTF8.GetBytes(SessionObjects.UserToken))
            
            #line default
            #line hidden
            , 3816), false)
            
            #line 72 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                       , Tuple.Create(Tuple.Create("", 3889), Tuple.Create("\',", 3889), true)
            
            #line 72 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                          , Tuple.Create(Tuple.Create(" ", 3891), Tuple.Create("\'", 3892), true)
            
            #line 72 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                          , Tuple.Create(Tuple.Create("", 3893), Tuple.Create<System.Object, System.Int32>(Html.Raw(HttpUtility.JavaScriptStringEncode(Model.HCCandIPath + app.href))
            
            #line default
            #line hidden
            , 3893), false)
            
            #line 72 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                                  , Tuple.Create(Tuple.Create("", 3968), Tuple.Create("\',", 3968), true)
            
            #line 72 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                                     , Tuple.Create(Tuple.Create(" ", 3970), Tuple.Create("\'", 3971), true)
            
            #line 72 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                                     , Tuple.Create(Tuple.Create("", 3972), Tuple.Create<System.Object, System.Int32>(Html.Raw(HttpUtility.JavaScriptStringEncode(_APIBasePath))
            
            #line default
            #line hidden
            , 3972), false)
            
            #line 72 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                               , Tuple.Create(Tuple.Create("", 4030), Tuple.Create("\',", 4030), true)
            
            #line 72 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                                  , Tuple.Create(Tuple.Create(" ", 4032), Tuple.Create("\'", 4033), true)
            
            #line 72 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                                  , Tuple.Create(Tuple.Create("", 4034), Tuple.Create<System.Object, System.Int32>(Html.Raw(HttpUtility.JavaScriptStringEncode(_PanelBasePath))
            
            #line default
            #line hidden
            , 4034), false)
            
            #line 72 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                                           , Tuple.Create(Tuple.Create("", 4094), Tuple.Create("\');", 4094), true)
, Tuple.Create(Tuple.Create(" ", 4097), Tuple.Create("", 4097), true)
);

            WriteLiteral(">\r\n                            <img");

            WriteAttribute("src", Tuple.Create(" src=\"", 4134), Tuple.Create("\"", 4171)
            
            #line 73 "..\..\Views\Websites\Applications.cshtml"
, Tuple.Create(Tuple.Create("", 4140), Tuple.Create<System.Object, System.Int32>(Model.HCCandIPath + app.logo
            
            #line default
            #line hidden
            , 4140), false));

            WriteLiteral(" class=\"img-responsive col-sm-4\"");

            WriteAttribute("alt", Tuple.Create(" alt=\"", 4204), Tuple.Create("\"", 4219)
            
            #line 73 "..\..\Views\Websites\Applications.cshtml"
                                                                                             , Tuple.Create(Tuple.Create("", 4210), Tuple.Create<System.Object, System.Int32>(app.name
            
            #line default
            #line hidden
            , 4210), false));

            WriteAttribute("title", Tuple.Create(" title=\"", 4220), Tuple.Create("\"", 4237)
            
            #line 73 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                   , Tuple.Create(Tuple.Create("", 4228), Tuple.Create<System.Object, System.Int32>(app.name
            
            #line default
            #line hidden
            , 4228), false));

            WriteLiteral(">\r\n                            <span");

            WriteLiteral(" class=\"pull-left col-sm-4\"");

            WriteLiteral(">");


#line 74 "..\..\Views\Websites\Applications.cshtml"
                                                                                                                                 Write(app.name);

#line default
#line hidden
            WriteLiteral("</span>\r\n                            <span");

            WriteLiteral(" class=\"pull-left clickApp-notification\"");

            WriteLiteral(">\r\n");


#line 75 "..\..\Views\Websites\Applications.cshtml"
                                 if (app.appCount > 0)
                                { 

#line default
#line hidden
            Write(app.appCount);

#line 75 "..\..\Views\Websites\Applications.cshtml"
                                                           }

#line default
#line hidden
            WriteLiteral("                            </span>\r\n                        </a>\r\n                    </div>\r\n");


#line 78 "..\..\Views\Websites\Applications.cshtml"
            i++;
          if (i / 4 == j || i == ((List<TopApps>)ViewBag.Apps).Count)
          {

#line default
#line hidden
            Write(Html.Raw("                    </div>\r\n"));

            

#line 80 "..\..\Views\Websites\Applications.cshtml"
          }
       }

#line default
#line hidden

#line 81 "..\..\Views\Websites\Applications.cshtml"
         if (((List<TopApps>)ViewBag.Apps).Count == 0)
         {

#line default
#line hidden
            WriteLiteral("                <div");

            WriteLiteral(" class=\"col-xs-12 col-lg-12 \"");

            WriteLiteral(">\r\n                    No application found.\r\n                </div>\r\n");


#line 85 "..\..\Views\Websites\Applications.cshtml"
             return;
         }

#line default
#line hidden
#line 86 "..\..\Views\Websites\Applications.cshtml"
   }
   else
   {

#line default
#line hidden
            WriteLiteral("            <div");

            WriteLiteral(" class=\"col-xs-12 col-lg-12 \"");

            WriteLiteral(">\r\n                No application found.\r\n            </div>\r\n");


#line 90 "..\..\Views\Websites\Applications.cshtml"
   }
}

#line default
#line hidden
        }
    }
}
#pragma warning restore 1591
