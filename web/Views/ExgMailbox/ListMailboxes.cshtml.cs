#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Models.Exchange;
    
    #line 3 ".\Views\ExgMailbox\ListMailboxes.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    using BRARENEX.Web.Models.Shared;
    
    #line 8 ".\Views\ExgMailbox\ListMailboxes.cshtml"
    using BRARENEX.Web.Common.Enums;
    
    #line default
    #line hidden
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExgMailbox/ListMailboxes.cshtml")]
    public class _Page_Views_ExgMailbox_ListMailboxes_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.ExgMailboxesModel>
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
            
            #line 1 ".\Views\ExgMailbox\ListMailboxes.cshtml"
  
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string view = "";
    if (refreshRow)
    {
        ViewBag.OneRow = Model.Mailboxes.FirstOrDefault();
        view = "GridColumns";
    }
    else
    {
        view = Model.CurrentPage > 1 ? "GridRows" : "Grid";
    }
    int OrganizationId = ViewBag.OrganizationId;

#line default
#line hidden
WriteLiteral("\r\n\r\n\r\n");

            
            #line 21 ".\Views\ExgMailbox\ListMailboxes.cshtml"
      
        Write(Html.Partial(view,
                    new GridModel()
                    {
                        Columns = new List<GridColumns>()
                        {
								new GridColumns() { IsPrimary = true, ColName = "MailboxId", DataCols = "MailboxId,OrganizationId,DisplayName,OrganizationName,ServerRoleId,IsDisabled" },
								
                            new GridColumns() { DisplayName = Localizer.T(Html, "list-exgmailboxes", "DisplayName"), ColName = "DisplayName" },
								
                            new GridColumns() { DisplayName = Localizer.T(Html, "list-exgmailboxes", "EmailAddress"), ColName = "EmailAddress", ColClass = "emailaddress" },
								
                            new GridColumns() { DisplayName = Localizer.T(Html, "list-exgmailboxes", "MailboxSize"), ColName = "MailboxSizeStr", ColClass = TextAlign.Right },
							
                            new GridColumns() { DisplayName = Localizer.T(Html, "list-exgmailboxes", "MailboxType"), ColName = "MailboxTypeDisplay", ColumnType = ColumnTypes.PlainText },
								
                            new GridColumns() { DisplayName = Localizer.T(Html, "list-exgmailboxes", "MailboxStatus"), ColName = "MailboxStatus", ColumnType = ColumnTypes.PlainText },
                        },
                        Data = new List<object>(Model.Mailboxes),
                        PostbackUrl = Url.Action("ListMailboxes", "ExgMailbox", new { OrganizationId = @OrganizationId }),
                        NoRecordMessage = Localizer.T(Html, "list-exgmailboxes", "NoRecordFound"),
                        Pages = new GridPages()
                        {
                            TotalRecords = Model.TotalRecords,
                            CurPage = Model.CurrentPage,
                            PageSize = Model.PageSize
                        },
                        CurSortField = Model.SortBy,
                        CurSortOrder = Model.SortOrder,
                        Buttons = new List<ButtonModel>(){
                           new ButtonModel(){ Name="btnDashboard", ShowIf="Obj.IsAccessDenied == false", DisplayText = Localizer.T(Html, "list-exgmailboxes", "Dashboard"), Onclick = "ExgMailbox.ShowDashboard(this);", Image = "" },
                           new ButtonModel(){ Name="btnEnDisable", DisplayText = @"Obj.IsDisabled  == true ?  """ + Localizer.T(Html, "list-exgmailboxes", "Enable") + @"""  : """ + Localizer.T(Html, "list-exgmailboxes", "Disable") + @"""", EvalDisplayText = true, Onclick = "ExgMailbox.EnDisableMailbox(this);", Image = "DisableIcon.png", },
                           new ButtonModel(){ Name="btnDel", DisplayText = Localizer.T(Html, "list-exgmailboxes", "Delete"), Onclick = "ExgMailbox.DeleteMailbox(this);", Image = "delete.png" }
                        }
                    }
                )
        );

#line default
#line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
