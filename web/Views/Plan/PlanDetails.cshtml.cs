namespace ASP
{
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Plan/PlanDetails.cshtml")]
    public partial class _Page_Views_Plan_PlanDetails_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Plan.PlanModel>
    {
    }
}
