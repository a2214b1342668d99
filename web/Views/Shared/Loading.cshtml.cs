/*
 * Writes a hidden, fixed-position loading label as an HTML fragment: a div with id LoadingLabel
 * wrapping a bold white span whose text is the result of Html.T called with Templates and Loading.
 */
#pragma warning disable 1591

namespace ASP
{
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.UI;
    using System.Web.WebPages;
    using DynamicExpresso;
    using BRARENEX.Web.Common;
    using Newtonsoft.Json;
    
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Loading.cshtml")]
    public class _Page_Views_Shared_Loading_cshtml : System.Web.Mvc.WebViewPage<object>
    {
        public _Page_Views_Shared_Loading_cshtml()
        {
        }
        /// <summary>
        /// The cast throws InvalidCastException if the running application instance is not a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
WriteLiteral(" <div");

WriteLiteral(" id=\"LoadingLabel\"");

// With display:none the label stays hidden until its style is changed, and z-index 999999 keeps it
// above most page content.
WriteLiteral(" style=\"display:none; z-index: 999999; position: fixed; \"");

WriteLiteral(">\r\n     <span");

WriteLiteral(" style=\"color: #FFFFFF;font-size: 15px;font-weight: bold;\"");

WriteLiteral(">");

            
            #line 4 "..\..\Views\Shared\Loading.cshtml"
                                                        Write(Html.T("Templates", "Loading"));

            
            #line default
            #line hidden
// Closes the span and div opened by the earlier literals.
WriteLiteral("</span> \r\n </div>\r\n");

        }
    }
}
#pragma warning restore 1591
