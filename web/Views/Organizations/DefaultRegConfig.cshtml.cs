/*
 * Renders a ProfileDefaultModel as a page that holds only a heading. Execute first picks a layout
 * based on whether Model.OrId is set, then writes an h2 whose text comes from Licence.GetLang for
 * the model's LngId. Warning 1591 (missing XML doc comments) is turned off for the file and
 * restored at its end.
 */
#pragma warning disable 1591

namespace ASP
{
    #line default
    #line hidden
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using BRARENEX.Web;
    using BRARENEX.Web.Models.Skype;
    
    #line 3 "..\..\Views\Organizations\DefaultRegConfig.cshtml"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Organizations\DefaultRegConfig.cshtml"
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Organizations\DefaultRegConfig.cshtml"
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\Organizations\DefaultRegConfig.cshtml"
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\Organizations\DefaultRegConfig.cshtml"
    
    #line default
    #line hidden
    
    #line 15 "..\..\Views\Organizations\DefaultRegConfig.cshtml"
    
    #line default
    #line hidden
    
    #line 16 "..\..\Views\Organizations\DefaultRegConfig.cshtml"
    
    #line default
    #line hidden
    
    #line 17 "..\..\Views\Organizations\DefaultRegConfig.cshtml"
    
    #line default
    #line hidden
    
    #line 18 "..\..\Views\Organizations\DefaultRegConfig.cshtml"
    
    #line default
    #line hidden
    
    #line 19 "..\..\Views\Organizations\DefaultRegConfig.cshtml"
    
    #line default
    #line hidden
    
    #line 21 "..\..\Views\Organizations\DefaultRegConfig.cshtml"
    
    #line default
    #line hidden
    
    /// <summary>
    /// This attribute ties the class to the .cshtml virtual path, so that path is what the view
    /// engine looks up.
    /// </summary>
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Organizations/DefaultRegConfig.cshtml")]
    public class _Page_Views_Organizations_DefaultRegConfig_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Skype.ProfileDefaultModel>
    {
        public _Page_Views_Organizations_DefaultRegConfig_cshtml()
        {
        }
        /// <summary>
        /// Layout is set before any output is written, so the chosen layout wraps the heading
        /// written below.
        /// </summary>
        public override void Execute()
        {
            
            #line 1 "..\..\Views\Organizations\DefaultRegConfig.cshtml"
      
        // A non-null OrId selects the organization template. A null OrId falls back to the shared
        // top-menu layout.
        if (Model.OrId != null)
        {
            Layout = "~/Views/Organizations/MainTemplate.cshtml";
        }
        else
        {
            Layout = "~/Views/Shared/_LayoutMenuBarTop.cshtml";
        }

    
            #line default
            #line hidden
WriteLiteral("\r\n<h2>");

            
            #line 21 "..\..\Views\Organizations\DefaultRegConfig.cshtml"
// Write HTML-encodes the text that GetLang returns for the model's LngId and the fixed key.
Write(Licence.GetLang(Model.LngId, "DefaultRegistrationConfig"));

            
            #line default
            #line hidden
// This closes the heading, and the page body ends here.
WriteLiteral("</h2>\r\n");

        }
    }
}
#pragma warning restore 1591
