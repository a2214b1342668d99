namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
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
    
    #line 2 "..\..\Views\Organizations\ListObjectDetails.cshtml"
    using BRARENEX.Web.Models.Organizations;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Skype;
    
    #line 3 "..\..\Views\Organizations\ListObjectDetails.cshtml"
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Organizations\ListObjectDetails.cshtml"
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Organizations/ListObjectDetails.cshtml")]
    public class _Page_Views_Organizations_ListObjectDetails_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Organizations.ListObjectDetailsListModel> {
        public _Page_Views_Organizations_ListObjectDetails_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
WriteLiteral("\r\n");
            
            #line 4 "..\..\Views\Organizations\ListObjectDetails.cshtml"
  
    var renderRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    var listObjectAction = "";
    if (renderRow)
    {
        ViewBag.OneRow = Model.ListObjectDetails.FirstOrDefault();
        listObjectAction = "GridColumns";
    }
    else
    {
        listObjectAction = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");

            
            #line 22 "..\..\Views\Organizations\ListObjectDetails.cshtml"
Write(Html.Partial(listObjectAction, new GridModel
{
    Columns = new List<GridColumns> { 
        new GridColumns {IsPrimary = true, ColName = "OrganizationId", DataCols = "OrganizationId,IsEnabled"},
        new GridColumns { DisplayName = Localizer.T(Html,"list-object", "Mode"), ColName = "ModeName" },
        new GridColumns { DisplayName = Localizer.T(Html,"list-object", "Status"), ColName = "ListObjectStatus",ColumnType = ColumnTypes.Image},
    },
    Data = new List<object>(Model.ListObjectDetails),
    PostbackUrl =
        Url.Action("ListObjectDetails", "Organizations", new { organizationId = Model.ListObjectDetails.Select(d => d.OrganizationId).FirstOrDefault() }),
    NoRecordMessage = Localizer.T(Html,"list-object", "NoRecordFound"),
    Pages =
        new GridPages
        {
            CurPage = Model.CurrentPage,
            PageSize = Model.PageSize
        },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder,
    Buttons =
        new List<ButtonModel>
        {
            new ButtonModel
            {
                Name = "btnEnDisable",
                DisplayText = string.Format("Obj.IsEnabled  == true ?  \"{0}\"  : \"{1}\"",Localizer.T(Html,"list-object", "Disable"),Localizer.T(Html,"list-object", "Enable")),
                EvalDisplayText = true,
                Onclick = "ExchangeOrganization.ToggleListObjectMode(this);"
            }
        }
}));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
