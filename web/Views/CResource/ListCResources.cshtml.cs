/*
 * Renders the composite-resource list by passing a grid description to one of three partial views.
 * A refreshRow query value of true selects the GridColumns partial and puts the first record in
 * ViewBag.OneRow. Otherwise page 1 uses Grid, and later pages use GridRows. The grid model sets
 * the columns, the data, the paging and sort state, the postback URL and the row buttons.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;

    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/CResource/ListCResources.cshtml")]
    public class _Page_Views_CResource_ListCResources_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.CResource.CResourcesModel>
    {
        public _Page_Views_CResource_ListCResources_cshtml()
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
            
            #line 3 "..\..\Views\CResource\ListCResources.cshtml"
  
    // Convert.ToBoolean returns false for a missing key, so refreshRow defaults to off. A value
    // other than true or false, ignoring case, throws a FormatException.
    var refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    var gridType="";
    if (refreshRow)
    {
        ViewBag.OneRow = Model.CompositeResources.FirstOrDefault();
        gridType = "GridColumns";
    }
    else
    {
        // For example, CurrentPage 3 picks GridRows and CurrentPage 1 picks Grid.
        gridType = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");


            
            #line 16 "..\..\Views\CResource\ListCResources.cshtml"
// The first column is the primary key CompositeResourceId and has no display name. Data copies the
// records into a new List of objects. PostbackUrl points the grid's refresh back at this same
// ListCResources action. Double-clicking a row calls CResource.ShowDetails.
Write(Html.Partial(gridType, new BRARENEX.Web.Models.Shared.GridModel

{
    Columns = new List<BRARENEX.Web.Models.Shared.GridColumns>()
    { 
        new BRARENEX.Web.Models.Shared.GridColumns(){ IsPrimary = true, ColName = "CompositeResourceId",DataCols="CompositeResourceId" },
        new BRARENEX.Web.Models.Shared.GridColumns() { DisplayName =Localizer.T(Html, "cres-mgr", "DisplayName"), ColName = "DisplayNameToShow", ColumnType = BRARENEX.Web.Models.Shared.ColumnTypes.EditText},
        new BRARENEX.Web.Models.Shared.GridColumns() { DisplayName = Localizer.T(Html, "cres-mgr", "HostingService"), ColName = "CategoryDisplayName", ColumnType = BRARENEX.Web.Models.Shared.ColumnTypes.EditText,ColClass=BRARENEX.Web.Common.Enums.ScreenResolution.ExtraSmall},
        new BRARENEX.Web.Models.Shared.GridColumns() { DisplayName = Localizer.T(Html, "cres-mgr", "PrimaryResource"), ColName = "PrimaryResource", ColumnType = BRARENEX.Web.Models.Shared.ColumnTypes.EditText}
    },
    Data =new List<Object>(Model.CompositeResources),
    PostbackUrl = Url.Action("ListCResources", "CResource"),//On refresh grid
    RowDbClick = "CResource.ShowDetails(this); ",
    NoRecordMessage = Localizer.T(Html, "cres-mgr", "NoRecordFound"),
    Pages = new BRARENEX.Web.Models.Shared.GridPages()
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize =Model.PageSize
    },
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder,
    Buttons = new List<BRARENEX.Web.Models.Shared.ButtonModel>()
    {
        new BRARENEX.Web.Models.Shared.ButtonModel(){
            // Each button's Onclick script receives the clicked element through this, just as the
            // row double-click handler does.
            Name = "btnEditCRes",
            DisplayText = Localizer.T(Html, "cres-mgr", "EditCRes"),
            Onclick = "CResource.Edit(this);",
            Image="edit.png"
        },
        new BRARENEX.Web.Models.Shared.ButtonModel(){
            Name = "btnDelCRes",
            DisplayText = Localizer.T(Html, "cres-mgr", "DeleteCRes"),
            Onclick = "CResource.Delete(this);",
            Image="delete.png"
        }
       
    }
    
}));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 47 "..\..\Views\CResource\ListCResources.cshtml"
      
        }
    }
}
#pragma warning restore 1591
