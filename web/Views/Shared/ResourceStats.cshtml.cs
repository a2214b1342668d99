/*
 * Writes a div of resource statistics for a ResourceStatsListModel. Each plain resource entry and
 * then each composite entry is turned into markup by SharedHelpers.RenderResourceStats, and when
 * both lists are null or empty a single "No allocated resource found." paragraph is written
 * instead. Plain entries are passed TotalResourceStatsRecords as the last argument, and composite
 * entries are passed TotalCompositeResourceStatsRecords.
 */
namespace ASP
{
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    
    #line 1 "..\..\Views\Shared\ResourceStats.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    using System.Web.Security;
    using System.Web.Helpers;
    
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/ResourceStats.cshtml")]
    public class _Page_Views_Shared_ResourceStats_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.ResourceStatsListModel>
    {
        public _Page_Views_Shared_ResourceStats_cshtml()
        {
        }
        /// <summary>
        /// Casts the running application object to global_asax, so reading it throws
        /// InvalidCastException if the application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Output order is fixed: the opening div, then plain entries, composite entries, the
        /// fallback message and the closing div.
        /// </summary>
        public override void Execute()
        {
            WriteLiteral("    <div>\r\n");
            
            #line 8 "..\..\Views\Shared\ResourceStats.cshtml"
             // Checking for null before Count avoids a NullReferenceException, and an empty list
             // simply writes nothing here.
             if (Model.ResourceStats != null && Model.ResourceStats.Count > 0)
            {
                foreach (var m in Model.ResourceStats)
                {
                    
            
            #line default
            #line hidden
            
            #line 12 "..\..\Views\Shared\ResourceStats.cshtml"
               // Each entry's own quantities and count are paired with the record total for the
               // whole plain list.
               Write(SharedHelpers.RenderResourceStats(m.ResourceName, m.AllocatedQuantity, m.UsedQuantity, m.SoldQuantity, m.TotalCount, Model.TotalResourceStatsRecords));
            
            #line default
            #line hidden
            
            #line 12 "..\..\Views\Shared\ResourceStats.cshtml"
                                                                                                                                                                                                                             
                }
            }
            
            #line default
            #line hidden
            
            #line 14 "..\..\Views\Shared\ResourceStats.cshtml"
             // This block runs independently of the plain block, so both kinds of entries can
             // appear together.
             if (Model.CompositeResourceStats != null && Model.CompositeResourceStats.Count > 0)
            {
                foreach (var m in Model.CompositeResourceStats)
                {
                    
            
            #line default
            #line hidden
            
            #line 16 "..\..\Views\Shared\ResourceStats.cshtml"
               // Composite entries use the composite record total rather than the plain one.
               Write(SharedHelpers.RenderResourceStats(m.ResourceName, m.AllocatedQuantity, m.UsedQuantity, m.SoldQuantity, m.TotalCount, Model.TotalCompositeResourceStatsRecords));
            
            #line default
            #line hidden
            
            #line 16 "..\..\Views\Shared\ResourceStats.cshtml"
                                                                                                                                                                                                                                       
                }
            }

            
            #line default
            #line hidden
            
            #line 19 "..\..\Views\Shared\ResourceStats.cshtml"
             // The message shows only when neither block above wrote anything, for example when
             // ResourceStats is an empty list and CompositeResourceStats is null.
             if ((Model.ResourceStats == null || Model.ResourceStats.Count == 0) && (Model.CompositeResourceStats == null || Model.CompositeResourceStats.Count == 0))
                {
            
            #line default
            #line hidden
            WriteLiteral("                <p>No allocated resource found.</p>\r\n");
            
            #line 21 "..\..\Views\Shared\ResourceStats.cshtml"
                }

            
            #line default
            #line hidden
            WriteLiteral("\r\n    </div>\r\n\r\n");
        }
    }
}
#pragma warning restore 1591
