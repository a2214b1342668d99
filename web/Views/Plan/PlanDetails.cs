namespace ASP
{
    using System.Web.Mvc.Html;

    /// <summary>The rest of the plan details view: the plan's name and its resources.</summary>
    public partial class _Page_Views_Plan_PlanDetails_cshtml
    {
        public override void Execute()
        {
            WriteLiteral("\r\n<h3 class=\"section-heading plan-name\">");
            Write(Model.PlanName);
            WriteLiteral("</h3>\r\n");
            Write(Html.Partial("ResourceStats", Model.ResourceStats));
        }
    }
}
