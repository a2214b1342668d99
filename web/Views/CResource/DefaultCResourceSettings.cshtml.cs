/*
 * Renders a form for choosing one default composite resource per category and primary resource,
 * and posts the choices back through AJAX. The model's composite resources are sorted and grouped
 * into one table row per category and primary resource pair. Each row holds a drop-down of that
 * pair's records. Submitting posts to the DefaultCResourceSettings action of the CResource
 * controller, and the response replaces the contents of the defaultcrescontainer div. A closing
 * script re-reads validation rules for the form and lets a PanelDefaultSettings checkbox disable
 * every control in the table.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;

    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/CResource/DefaultCResourceSettings.cshtml")]
    public class _Page_Views_CResource_DefaultCResourceSettings_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.CResource.DefaultCResourceModel>
    {
        public _Page_Views_CResource_DefaultCResourceSettings_cshtml()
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
            
            #line 2 "..\..\Views\CResource\DefaultCResourceSettings.cshtml"
 
    // Sets the page title on the model to the localized text before any markup is written.
    Model.Title = Localizer.T(Html, "cres-mgr", "DefaultCRSettings");
    // UpdateTargetId names the div written just below, so the server's reply replaces this whole
    // form in place; OnBegin and OnComplete switch the layout's loading indicator on and off
    // around the request.
    var options = new AjaxOptions
    {
        HttpMethod = "POST",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "defaultcrescontainer",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);"
    };

// Rows are ordered by RoleDisplayIndex, then CRDisplayIndex, then grouped by category and primary
// resource; groups keep the order in which their first record appears. For example, records (A, X,
// role 1, cr 2), (A, X, role 1, cr 1) and (B, Y, role 0, cr 1) sort to B/Y, A/X cr 1, A/X cr 2,
// giving the rows B/Y then A/X.
var records = Model.CResources.CompositeResources.OrderBy(r=>r.RoleDisplayIndex).ThenBy(cr=>cr.CRDisplayIndex).GroupBy(cr => new { cr.CategoryName, cr.PrimaryResource});

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div");

WriteLiteral(" id=\"defaultcrescontainer\"");

WriteLiteral(">\r\n");


            
            #line 22 "..\..\Views\CResource\DefaultCResourceSettings.cshtml"
      // The form's opening tag is written here and its closing tag when the using block disposes
      // the form; the id frmAddUpateCRes is the one the closing script passes to the validator.
      using (Ajax.BeginForm("DefaultCResourceSettings", "CResource", options, new { @class = "form-horizontal", id = "frmAddUpateCRes", name = "frmAddUpateCRes" }))
      {
          // Puts the anti-forgery hidden field inside the form so it is sent with the AJAX post.
          Write(Html.AntiForgeryToken());

            
            #line default
            #line hidden
WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"table-responsive col-sm-12\"");

WriteLiteral(">\r\n                <table");

WriteLiteral(" class=\"table table-striped moveabletable\"");

// The closing script selects everything under this id to enable or disable it.
WriteLiteral(" id=\"defalutcrsettings\"");

WriteLiteral(">\r\n                    <thead>\r\n                        <tr>\r\n                            <th");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral("><b>");

            
            #line 37 "..\..\Views\CResource\DefaultCResourceSettings.cshtml"
                                   Write(Localizer.T(Html, "cres-mgr", "PrimaryResource"));

            
            #line default
            #line hidden
WriteLiteral("</b></th>\r\n                            <th");

WriteLiteral(" class=\"col-sm-6\"");

WriteLiteral("><b>");

            
            #line 38 "..\..\Views\CResource\DefaultCResourceSettings.cshtml"
                                   Write(Localizer.T(Html, "cres-mgr", "ChooseDefaultCR"));

            
            #line default
            #line hidden
WriteLiteral("</b></th>\r\n                            ");

WriteLiteral("\r\n                        </tr>\r\n                    </thead>\r\n                    <tbody>\r\n\r\n");


            
            #line 45 "..\..\Views\CResource\DefaultCResourceSettings.cshtml"
                           foreach (var row in records)
                           {
                               var primaryResource = row.Key.PrimaryResource;
                               var category=row.Key.CategoryName;
                               // The options are looked up again from the full unsorted
                               // collection, so within a drop-down they follow the collection's
                               // own order rather than the sort used for the rows.
                               var crs = Model.CResources.CompositeResources.Where(cr => cr.CategoryName.Equals(category) && cr.PrimaryResource.Equals(primaryResource));

            
            #line default
            #line hidden
WriteLiteral("                                <tr>\r\n                                    <td>\r\n");


WriteLiteral("                                        ");

            
            #line 52 "..\..\Views\CResource\DefaultCResourceSettings.cshtml"
                                   Write(row.Key.PrimaryResource);

            
            #line default
            #line hidden
WriteLiteral(" <span");

WriteLiteral(" class=\"italic\"");

WriteLiteral(">(");

            
            #line 52 "..\..\Views\CResource\DefaultCResourceSettings.cshtml"
                                                                      // The category label in brackets comes from the
                                                                      // first matching record's CategoryDisplayName.
                                                                      Write(crs.FirstOrDefault().CategoryDisplayName);

            
            #line default
            #line hidden
WriteLiteral(")</span>\r\n                                    </td>\r\n                                    <td>\r\n                                        <select");

WriteLiteral(" class=\"SelectBox form-control\"");

// Every row's select uses the same name, so the post carries one value per row, in table order,
// which together form a list.
WriteLiteral(" name=\"DefalutCRIds[]\"");

WriteLiteral(" id=\"DefalutCRIds\"");

WriteLiteral(">\r\n                                            <option");

// The empty-valued option comes first, so it stays selected when no record in the row is marked
// default, and it posts an empty string.
WriteLiteral(" value=\"\"");

WriteLiteral(">");

            
            #line 55 "..\..\Views\CResource\DefaultCResourceSettings.cshtml"
                                                        Write(Localizer.T(Html, "cres-mgr", "NoDefaultCR"));

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");


            
            #line 56 "..\..\Views\CResource\DefaultCResourceSettings.cshtml"
                                             foreach (var item in crs)
                                            {
                                                // Records flagged IsDefault get the bare selected
                                                // attribute; all others get an empty string, so
                                                // nothing extra is written.
                                                var selected = item.IsDefault ? "selected" : "";

            
            #line default
            #line hidden
WriteLiteral("                                                <option ");

            
            #line 58 "..\..\Views\CResource\DefaultCResourceSettings.cshtml"
                                                                  Write(selected);

            
            #line default
            #line hidden
WriteLiteral(" value=\"");

            
            #line 58 "..\..\Views\CResource\DefaultCResourceSettings.cshtml"
                                                                            Write(item.CompositeResourceId);

            
            #line default
            #line hidden
WriteLiteral("\">");

            
            #line 58 "..\..\Views\CResource\DefaultCResourceSettings.cshtml"
                                                                                                        Write(item.DisplayName);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");


            
            #line 59 "..\..\Views\CResource\DefaultCResourceSettings.cshtml"
                                            }

            
            #line default
            #line hidden
WriteLiteral("                                        </select>\r\n                                    </td>\r\n\r\n                                </tr>\r\n");


            
            #line 64 "..\..\Views\CResource\DefaultCResourceSettings.cshtml"
                           }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n                    </tbody>\r\n                </table>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral("  class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 80 "..\..\Views\CResource\DefaultCResourceSettings.cshtml"
                                                                                                                    Write(Localizer.T(Html, "add-cres", "Save"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// This button is type button, so it closes the dialog without submitting the form.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 81 "..\..\Views\CResource\DefaultCResourceSettings.cshtml"
                                                                                                                             Write(Localizer.T(Html, "add-cres", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");


            
            #line 84 "..\..\Views\CResource\DefaultCResourceSettings.cshtml"
      }

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n\r\n        <script");

WriteLiteral(" type=\"text/javascript\"");

// Re-parsing the unobtrusive validation rules is needed because the form can arrive as
// AJAX-inserted markup that the page-load parse never saw. When PanelDefaultSettings is checked,
// every element inside the table is disabled, and disabled controls are left out of the form post.
WriteLiteral(">\r\n            $.validator.unobtrusive.parse(\'#frmAddUpateCRes\');\r\n\r\n            $(\'#" +
"PanelDefaultSettings\').on(\'click\', function () {\r\n                if ($(\'#Pane" +
"lDefaultSettings\').is(\':checked\'))\r\n                    $(\'#defalutcrsettings" +
" *\').attr(\'disabled\', \'disabled\');\r\n                else\r\n                    " +
"$(\'#defalutcrsettings *\').removeAttr(\'disabled\');\r\n\r\n            })\r\n    " +
"    </script>\r\n");


            
            #line 96 "..\..\Views\CResource\DefaultCResourceSettings.cshtml"
    
        }
    }
}
#pragma warning restore 1591
