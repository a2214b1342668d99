#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.WebPages.Html;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Controllers;
    using BRARENEX.Web.Models.Setting;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ControlServer/ManageGeneralOperationPartial.cshtml")]
    public partial class _Page_Views_ControlServer_ManageGeneralOperationPartial_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.ControlServer.ControlServersConfiguredOperationsModel>
    {
        public _Page_Views_ControlServer_ManageGeneralOperationPartial_cshtml()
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

            
            #line 3 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
 
    Layout = null;


            
            #line default
            #line hidden
WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");


            
            #line 9 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
   Write(Localizer.T(Html, "control-server", "OperationsDetails"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </h3>\r\n");
WriteLiteral("        <label");

WriteLiteral(" class=\"col-sm-1 control-label\"");

WriteLiteral("></label>\r\n");
WriteLiteral("        <div");

WriteLiteral(" class=\"col-sm-11 table-responsive\"");

WriteLiteral(" style=\"width:100%\"");

WriteLiteral(">\r\n            <table");

WriteLiteral(" class=\"table toptable\"");

WriteLiteral(">\r\n                <thead>\r\n                    <tr>\r\n                        <th>\r\n");

WriteLiteral("                            ");


            
            #line 26 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                       Write(Localizer.T(Html, "control-server", "OperationName"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                        </th>\r\n                        <th>\r\n");

WriteLiteral("                            ");


            
            #line 31 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                       Write(Localizer.T(Html, "control-server", "StartTime"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                        </th>\r\n                        <th");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");


            
            #line 34 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                       Write(Localizer.T(Html, "control-server", "Interval"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                        </th>\r\n\r\n                    </tr>\r\n                </thead>\r\n                <tbody>\r\n");


            
            #line 43 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"

            
            #line default
            #line hidden


            
            #line 44 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                     for (int i = 0; i < Model.ControlServersConfiguredOperation.Count; i++)
                    {
                        string disableTag = "";
                        var hideCheck = "hidden='hidden'";
                        var rowDisplay = "";

                        if(Model.ControlServersConfiguredOperation[i].IsHidden)
                        {
                            rowDisplay = "none";
                        }

                        if (Model.ControlServersConfiguredOperation[i].IsAssignToAnyServer && !Model.ControlServersConfiguredOperation[i].IsConfigured)
                        {
                            disableTag = "disabled=disabled";
                            hideCheck = "";
                        }

            
            #line default
            #line hidden
WriteLiteral("                            <tr ");


            
            #line 62 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                           Write(disableTag);

            
            #line default
            #line hidden
WriteLiteral(" style=\"display: ");


            
            #line 62 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                   Write(rowDisplay);

            
            #line default
            #line hidden
WriteLiteral(";\">\r\n                                <td>\r\n");

WriteLiteral("                                    ");


            
            #line 64 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                               Write(Html.HiddenFor(model => Model.ControlServersConfiguredOperation[i].ControlServerOperationId));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                    ");


            
            #line 65 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                               Write(Html.HiddenFor(model => Model.ControlServersConfiguredOperation[i].OperationName));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("                                    ");


            
            #line 66 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                               Write(Html.HiddenFor(model => Model.ControlServersConfiguredOperation[i].RoleId));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                                    <div");

WriteLiteral(" class=\"checkbox\"");

WriteLiteral(">\r\n                                        <label>\r\n");


            
            #line 70 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                            if (Model.ControlServersConfiguredOperation[i].IsAssignToAnyServer && !Model.ControlServersConfiguredOperation[i].IsConfigured)
                                            {
            
            #line default
            #line hidden
WriteLiteral("                                                ");


            
            #line 72 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                           Write(Html.CheckBoxFor(model => Model.ControlServersConfiguredOperation[i].IsConfigured, new { Disabled = "disabled" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 73 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                            }
                                            else
                                            {
            
            #line default
            #line hidden
WriteLiteral("                                                ");


            
            #line 76 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                           Write(Html.CheckBoxFor(model => Model.ControlServersConfiguredOperation[i].IsConfigured));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 77 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                            }
            
            #line default
            #line hidden
WriteLiteral("                                            ");


            
            #line 78 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                       Write(Model.ControlServersConfiguredOperation[i].OperationDisplayName);

            
            #line default
            #line hidden
WriteLiteral("\r\n                                            <span");

WriteLiteral(" style=\"color: red;\"");

WriteLiteral(" ");


            
            #line 79 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                           Write(hideCheck);

            
            #line default
            #line hidden
WriteLiteral(">&nbsp;&nbsp;(Already Assigned)</span>\r\n                                        </label>\r\n                                    </div>\r\n" +
"                                </td>\r\n");


            
            #line 83 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                 if (!Model.ControlServersConfiguredOperation[i].IsTimeRequire)
                                {
                                

            
            #line default
            #line hidden
WriteLiteral("                                    <td");

WriteLiteral(" colspan=\"3\"");

WriteLiteral(">");


            
            #line 85 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                       Write(Localizer.T(Html, "control-server", "Every10Seconds"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");


            
            #line 86 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                }
                                else
                                {
                                

            
            #line default
            #line hidden
WriteLiteral("                                    <td>\r\n                                        <sele" +
"ct ");


            
            #line 88 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                        Write(disableTag);

            
            #line default
            #line hidden
WriteLiteral(" name=\"ControlServersConfiguredOperation[");


            
            #line 88 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                           Write(i);

            
            #line default
            #line hidden
WriteLiteral("].StartTime\" id=\"ControlServersConfiguredOperation_[");


            
            #line 88 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                                                                                       Write(i);

            
            #line default
            #line hidden
WriteLiteral("]__StartTime\" class=\"form-control control-verysmall\">\r\n");


            
            #line 89 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                             for (int iTime = 0; iTime <= 23; iTime++)
                                            {
            
            #line default
            #line hidden
WriteLiteral("                                                <option");

WriteAttribute("value", Tuple.Create(" value=\"", 4461), Tuple.Create("\"", 4473)
            
            #line 90 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
, Tuple.Create(Tuple.Create("", 4469), Tuple.Create<System.Object, System.Int32>(iTime
            
            #line default
            #line hidden
, 4469), false)
);

WriteLiteral(" ");


            
            #line 90 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                    Write(Model.ControlServersConfiguredOperation[i].StartTime == iTime ? "Selected" : "");

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 90 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                                                                                        Write(iTime);

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n");


            
            #line 91 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                            }
            
            #line default
            #line hidden
WriteLiteral("                                        </select>\r\n                                       " +
" ");


            
            #line 93 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                        

            
            #line default
            #line hidden
WriteLiteral("\r\n                                    </td>\r\n");

WriteLiteral("                                    <td>\r\n                                        <sele" +
"ct ");


            
            #line 96 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                        Write(disableTag);

            
            #line default
            #line hidden
WriteLiteral(" class=\"form-control control-small\" id=\"ControlServersConfiguredOperation_[");


            
            #line 96 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                                                            Write(i);

            
            #line default
            #line hidden
WriteLiteral("]__Interval\" name=\"ControlServersConfiguredOperation[");


            
            #line 96 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                                                                                                             Write(i);

            
            #line default
            #line hidden
WriteLiteral("].Interval\">\r\n");


            
            #line 97 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                         if (Model.ControlServersConfiguredOperation[i].IntervalValues.Count > 0)
                                        {
                                            

            
            #line default
            #line hidden
            
            #line 99 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                       foreach (var interValValue in Model.ControlServersConfiguredOperation[i].IntervalValues)
                                        {
                                            var selected = "";
                                            if (interValValue == Model.ControlServersConfiguredOperation[i].Interval)
                                            {
                                                selected = "selected=\"selected\"";
                                            }

                                            var intervalHours = interValValue / 60;

                                            if (intervalHours >= 1 && interValValue % 60 == 0)
                                            {
                                                    if (intervalHours == 1)
                                                    {

            
            #line default
            #line hidden
WriteLiteral("                                                                <option");

WriteAttribute("value", Tuple.Create(" value=\"", 6533), Tuple.Create("\"", 6546)
            
            #line 117 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
    , Tuple.Create(Tuple.Create("", 6541), Tuple.Create<System.Object, System.Int32>(interValValue
            
            #line default
            #line hidden
, 6541), false)
);

WriteLiteral(" ");


            
            #line 117 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                                                                                                               Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">1&nbsp;hour</option>\r\n");


            
            #line 118 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"

                                                    }
                                                    else
                                                    {

            
            #line default
            #line hidden
WriteLiteral("                                                                <option");

WriteAttribute("value", Tuple.Create(" value=\"", 6844), Tuple.Create("\"", 6857)
            
            #line 121 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
    , Tuple.Create(Tuple.Create("", 6852), Tuple.Create<System.Object, System.Int32>(interValValue
            
            #line default
            #line hidden
, 6852), false)
);

WriteLiteral(" ");


            
            #line 121 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                                                                                                               Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 121 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                                                                                                                          Write(intervalHours);

            
            #line default
            #line hidden
WriteLiteral("&nbsp;hours</option>\r\n");


            
            #line 122 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                    }
                                                }
                                                else
                                                {

            
            #line default
            #line hidden
WriteLiteral("                                                            <option");

WriteAttribute("value", Tuple.Create(" value=\"", 7206), Tuple.Create("\"", 7219)
            
            #line 126 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
, Tuple.Create(Tuple.Create("", 7214), Tuple.Create<System.Object, System.Int32>(interValValue
            
            #line default
            #line hidden
, 7214), false)
);

WriteLiteral(" ");


            
            #line 126 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                                                                                                           Write(selected);

            
            #line default
            #line hidden
WriteLiteral(">");


            
            #line 126 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                                                                                                                      Write(interValValue);

            
            #line default
            #line hidden
WriteLiteral("&nbsp;min</option>\r\n");


            
            #line 127 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                }
                                        }
                                        }
                                        else
                                        {
            
            #line default
            #line hidden
WriteLiteral("                                                    <option");

WriteLiteral(" value=\"720\"");

WriteLiteral(">12 hours</option>\r\n");

WriteLiteral("                                                    <option");

WriteLiteral(" value=\"1440\"");

WriteLiteral(">Daily</option>\r\n");


            
            #line 132 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                        }
            
            #line default
            #line hidden
WriteLiteral("\r\n                                        </select>\r\n\r\n\r\n\r\n                                " +
"    </td>\r\n");

WriteLiteral("                                    <td>\r\n                                        <bu" +
"tton");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn-white btn btn-xs toggleGnl\"");

WriteLiteral(" aria-expanded=\"false\"");

WriteLiteral(">\r\n                                            <span");

WriteLiteral(" class=\"caret\"");

WriteLiteral("></span>\r\n                                            <span");

WriteLiteral(" class=\"sr-only\"");

WriteLiteral(">Toggle More</span>\r\n                                        </button>\r\n\r\n               " +
"                     </td>\r\n");


            
            #line 147 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                }
                                

            
            #line default
            #line hidden
WriteLiteral("                            </tr>\r\n");


            
            #line 150 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                             if (Model.ControlServersConfiguredOperation[i].IsTimeRequire)
                            {
                                

            
            #line default
            #line hidden
WriteLiteral("                                <tr");

WriteLiteral(" class=\"table-childRow\"");

WriteLiteral(" style=\"display:none\"");

WriteAttribute("id", Tuple.Create(" id=\"", 8598), Tuple.Create("\"", 8668)
, Tuple.Create(Tuple.Create("", 8603), Tuple.Create("spinner_", 8603), true)
, Tuple.Create(Tuple.Create("", 8611), Tuple.Create<System.Object, System.Int32>(Model.ControlServersConfiguredOperation[i].OperationName
            
            #line default
            #line hidden
, 8611), false)
);

WriteLiteral(">\r\n\r\n                                    <td");

WriteLiteral(" colspan=\"4\"");

WriteLiteral(">\r\n                                        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                                            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line 157 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                                        Write(Localizer.T(Html, "control-server", "LastRunTime"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\r\n\r\n                                            <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n                                                <p");

WriteLiteral(" class=\"form-control-static\"");

WriteLiteral(" id=\"LastRunTime\"");

WriteLiteral(">");


            
            #line 160 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                                                             Write(Model.ControlServersConfiguredOperation[i].LastRunTime.ToHCDateString(true));

            
            #line default
            #line hidden
WriteLiteral("</p>\r\n                                            </div>\r\n                              " +
"          </div>\r\n                                        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                                            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line 163 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                                        Write(Localizer.T(Html, "control-server", "Status"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                                            <div");

WriteLiteral(" class=\"col-sm-4\"");

WriteLiteral(">\r\n                                                <p");

WriteLiteral(" class=\"form-control-static\"");

WriteLiteral(" id=\"operationStatus\"");

WriteLiteral(">");


            
            #line 165 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                                                          Write(Model.ControlServersConfiguredOperation[i].OperationStatus);

            
            #line default
            #line hidden
WriteLiteral("</p>\r\n                                            </div>\r\n                              " +
"          </div>\r\n\r\n                                        <div");

WriteLiteral(" class=\"form-group row\"");

WriteLiteral(">\r\n\r\n                                            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");


            
            #line 170 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                                        Write(Localizer.T(Html, "control-server", "Actions"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n                                            <div");

WriteLiteral(" class=\"col-sm-2 control-label\"");

WriteLiteral(">\r\n\r\n                                                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn-white btn btn-xs\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 10186), Tuple.Create("\"", 10264)
, Tuple.Create(Tuple.Create("", 10196), Tuple.Create("trigger(\'", 10196), true)
            
            #line 172 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
       , Tuple.Create(Tuple.Create("", 10205), Tuple.Create<System.Object, System.Int32>(Model.ControlServersConfiguredOperation[i].OperationName
            
            #line default
            #line hidden
, 10205), false)
, Tuple.Create(Tuple.Create("", 10262), Tuple.Create("\')", 10262), true)
);

WriteLiteral(">");


            
            #line 172 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                                                                                                Write(Localizer.T(Html, "control-server", "TriggerNow"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n\r\n                                            </div>\r\n\r\n                   " +
"                         <div");

WriteLiteral(" class=\"col-sm-2 control-label\"");

WriteLiteral(">\r\n                                                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn-white btn btn-xs\"");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 10552), Tuple.Create("\"", 10640)
, Tuple.Create(Tuple.Create("", 10562), Tuple.Create("UpdateStatus(this,\'", 10562), true)
            
            #line 177 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
               , Tuple.Create(Tuple.Create("", 10581), Tuple.Create<System.Object, System.Int32>(Model.ControlServersConfiguredOperation[i].OperationName
            
            #line default
            #line hidden
, 10581), false)
, Tuple.Create(Tuple.Create("", 10638), Tuple.Create("\')", 10638), true)
);

WriteLiteral(">");


            
            #line 177 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                                                                                                                                                     Write(Localizer.T(Html, "control-server", "RefreshStatus"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n\r\n                                            </div>\r\n                       " +
"                 </div>\r\n                                    </td>\r\n\r\n                             " +
"   </tr>\r\n");


            
            #line 184 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                            }
                            
            
            #line default
            #line hidden
            
            #line 185 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                             
                    }
                
            
            #line default
            #line hidden
            
            #line 187 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                 if(Model.ControlServersConfiguredOperation.Count ==  Model.ControlServersConfiguredOperation.Where(s => s.IsHidden).Count())
                {

            
            #line default
            #line hidden
WriteLiteral("                            <script>\r\n                                $(\"form#managege" +
"neraloperations .AddButtonsDiv\").Disable();\r\n\r\n                            </script>\r\n");


            
            #line 193 "F:\SVNProjects\ixroBex\HubCentral\Views\ControlServer\ManageGeneralOperationPartial.cshtml"
                }

            
            #line default
            #line hidden
WriteLiteral("\r\n                </tbody>\r\n            </table>\r\n        </div>\r\n");
WriteLiteral("        <script>\r\n            setInterval(function () {\r\n                $(\"tr:" +
"visible\").each(function (index) {\r\n                    $(this).css(\"background" +
"-color\", !!(index & 1) ? \"rgba(0,0,0,.05)\" : \"rgba(0,0,0,0)\");\r\n              " +
"  });\r\n            }, 100);\r\n\r\n            function UpdateStatus(sender, name) {\r\n " +
"               var controlServerId = $(\"#ControlServerId\").val();\r\n\r\n                " +
"$(\'form#managegeneraloperations #subProviningGrid #spinner_\' + name).addClass(\"s" +
"pinnerbg\");\r\n                $.ajax({\r\n                    url: \"ControlServer/Refre" +
"shStatus?taskName=\" + name + \"&controlServerId=\" + controlServerId + \"&flag=Con" +
"trolServer_GeneralOperation\",\r\n                    datatype: \"json\",\r\n            " +
"        success: function (response) {\r\n                        var lastRunTime = $(" +
"sender).closest(\"tr\").find(\"#LastRunTime\");\r\n                        $(lastRunTime)" +
".html(response.lastRunTime);\r\n                        var oprStatus = $(sender).clos" +
"est(\"tr\").find(\"#operationStatus\");\r\n                        $(oprStatus).html(respons" +
"e.OperationStatus);\r\n                        $(\'form#managegeneraloperations #subPro" +
"viningGrid #spinner_\' + name).removeClass(\"spinnerbg\");\r\n                    }\r\n   " +
"             });\r\n            }\r\n\r\n\r\n            function trigger(sender) {\r\n        " +
"        var controlServerId = $(\"#ControlServerId\").val();\r\n                $.ajax({" +
"\r\n                    url: \"ControlServer/TriggerTask\",\r\n                    data" +
": { taskName: sender, controlServerId: controlServerId },\r\n                    data" +
"type: \"json\",\r\n                    success: function (response) {\r\n                " +
"        Layout.Loading(false);\r\n                        Layout.ShowMainStatusMsg(r" +
"esponse.IsSuccess, response.ErrorDesc);\r\n                        \r\n                  " +
"  }\r\n                });\r\n            }\r\n            $(\'.toptable\').delegate(\'.toggle" +
"Gnl\', \'click\', function () {\r\n                $(this).closest(\'tr\').nextUntil(\'tr:no" +
"t(.table-childRow)\').toggle();\r\n                return false;\r\n            });\r\n\r\n " +
"       </script>\r\n");
WriteLiteral("\r\n");


        }
    }
}
#pragma warning restore 1591
