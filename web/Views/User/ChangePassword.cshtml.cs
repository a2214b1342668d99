/*
 * Renders a change-password form for a UserModel inside a container that the form's Ajax post
 * replaces, so each server response redraws the form in place. Execute sets breadcrumbs and title
 * on the model, then writes the wrapper div, the form and a trailing script. The form holds a
 * status banner, hidden identity fields, the password inputs, an optional e-mail option and the
 * buttons. ViewBag flags (IsPasswordExpired, WarningDays, ShowSendEmail, ShowWarning,
 * IsShowLicense) choose the message, the extra controls and how the script changes the dialog's
 * close behaviour.
 */
namespace ASP {
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
[System.Web.WebPages.PageVirtualPathAttribute("~/Views/User/ChangePassword.cshtml")]
public class _Page_Views_User_ChangePassword_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.User.UserModel> {
    public _Page_Views_User_ChangePassword_cshtml() {
    }
    /// <summary>
    /// Casts the request's application object to global_asax; the cast throws if the application is
    /// of another type.
    /// </summary>
    protected global_asax ApplicationInstance {
        get {
            return ((global_asax)(this.Context.ApplicationInstance));
        }
    }
    public override void Execute() {
        // Writes to Model before any output, so the view needs a non-null model; the breadcrumb
        // trail has two localized entries, the second matching the title.
        Model.BredCrums = new System.Collections.Generic.List<string>() {BRARENEX.Web.Common.Localizer.T(Html, "add-user", "MyAccount"), BRARENEX.Web.Common.Localizer.T(Html, "add-user", "Quick-Link1-ChangePassword")};
        Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "add-user", "Quick-Link1-ChangePassword");
        // UpdateTargetId must equal the id of the wrapper div written below, or the Ajax response
        // has nothing to replace; OnBegin and OnComplete show and hide the layout's loading
        // indicator around the request.
        System.Web.Mvc.Ajax.AjaxOptions ajaxOptions = new System.Web.Mvc.Ajax.AjaxOptions() {
            HttpMethod = "Post", 
            InsertionMode = System.Web.Mvc.Ajax.InsertionMode.Replace, 
            UpdateTargetId = "ChangePassword", 
            OnBegin = "Layout.Loading(true);", 
            OnComplete = "Layout.Loading(false);"
        };
        WriteLiteral("\r\n\r\n<div");
        // Emits id="ChangePassword" on the wrapper, which is the Ajax update target.
        WriteAttribute("id", System.Tuple.Create(" id=\"", 698), System.Tuple.Create("\"", 712)
        , System.Tuple.Create(System.Tuple.Create("", 703), System.Tuple.Create<System.Object, System.Int32>("ChangePassword", 703), false));
        WriteLiteral(">\r\n\r\n");
        // Posts to the ChangePassword action of the User controller; the form's lowercase id
        // "changepassword" differs from the wrapper's id and is the one the validation script and
        // the password generator refer to.
        using (Ajax.BeginForm("ChangePassword", "User", ajaxOptions, new {
            @class = "form-horizontal", 
            autocomplete = "changepassword", 
            id = "changepassword"
        })) {
            // The status banner starts hidden; only the script at the end shows it, and only for
            // the expired or warning case.
            WriteLiteral("        <div");
            WriteLiteral(" id=\"passwordresetstatus\"");
            WriteLiteral(" style=\"display:none\"");
            WriteLiteral(">\r\n            <i");
            WriteLiteral(" class=\"fa fa-exclamation-triangle\"");
            WriteLiteral(" aria-hidden=\"true\"");
            WriteLiteral("></i>\r\n            <p");
            WriteLiteral(" style=\"margin: 0px\"");
            WriteLiteral(">\r\n");
            // An expired password gets the expired message alone; otherwise the warning text is
            // followed by the day count, when WarningDays is set and at least 1.
            if (ViewBag.IsPasswordExpired != null && ViewBag.IsPasswordExpired == true) {
                Write(BRARENEX.Web.Common.Localizer.T(Html, "setting", "PasswordResetMsgExpiredMsg"));
            }
            else {
                Write(BRARENEX.Web.Common.Localizer.T(Html, "setting", "PasswordResetMsgWarningMsg"));
                // Picks plural or singular wording: WarningDays 3 writes "3" plus the
                // PasswordResetDays text, 1 writes "1" plus PasswordResetDay, and 0 or null writes
                // no count.
                if (ViewBag.WarningDays != null && ViewBag.WarningDays > 1) {
                    Write(ViewBag.WarningDays);
                    Write(BRARENEX.Web.Common.Localizer.T(Html, "setting", "PasswordResetDays"));
                }
                if (ViewBag.WarningDays != null && ViewBag.WarningDays == 1) {
                    Write(ViewBag.WarningDays);
                    Write(BRARENEX.Web.Common.Localizer.T(Html, "setting", "PasswordResetDay"));
                }
            }
            WriteLiteral("\r\n            </p>\r\n        </div>\r\n");
            // The same ShowSendEmail flag also adds the e-mail checkbox further down, so help text
            // and option appear together.
            if (ViewBag.ShowSendEmail != null && ViewBag.ShowSendEmail == true) {
                WriteLiteral("            <div");
                WriteLiteral(" class=\"form-group\"");
                WriteLiteral(">\r\n                <div");
                WriteLiteral(" class=\"col-sm-12\"");
                WriteLiteral(">\r\n");
                WriteLiteral("                    ");
                Write(BRARENEX.Web.Common.Localizer.T(Html, "add-user", "SetPasswordHelp"));
                WriteLiteral("&nbsp;\r\n                </div>\r\n            </div>\r\n");
            }
            WriteLiteral("        <br />\r\n");
            // UserId and UserName travel back as hidden fields because the login name is only
            // shown as a label, not as an input.
            Write(Html.HiddenFor(m => m.UserId));
            Write(Html.HiddenFor(m => m.UserName));
            // Blanks both password properties on the model so the editors below take no password
            // value from it.
            Model.ConfirmPassword = Model.Password = "";
            Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "change-password", "LoginName"), BRARENEX.Web.Common.Helpers.InputMaskHelper.DisplayLabel(Html, Model.UserName, "")));
            Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "change-password", "NewPassword"), Html.EditorFor(model => model.Password, new {
                @class = "form-control mandatory", 
                autocomplete = true
            }), Html.ValidationMessageFor(model => model.Password), true));
            WriteLiteral("        <div");
            WriteLiteral(" class=\"genratepassword\"");
            WriteLiteral(">\r\n");
            WriteLiteral("            ");
            // The generator helper gets the form id and both field names, which must match the
            // property names used by the editors.
            Write(SharedHelpers.RenderGenratePasssword("changepassword", "Password", "ConfirmPassword"));
            WriteLiteral("\r\n        </div>\r\n");
            Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "change-password", "ConfirmPassword"), Html.EditorFor(model => model.ConfirmPassword, new {
                @class = "form-control mandatory"
            }), Html.ValidationMessageFor(model => model.ConfirmPassword), true));
            // When shown, the checkbox binds to SendNewPwd.
            if (ViewBag.ShowSendEmail != null && ViewBag.ShowSendEmail == true) {
                WriteLiteral("            <div");
                WriteLiteral(" class=\"form-group\"");
                WriteLiteral(">\r\n                <label");
                WriteLiteral(" class=\"col-sm-4 control-label\"");
                WriteLiteral(">\r\n");
                WriteLiteral("                    ");
                Write(BRARENEX.Web.Common.Localizer.T(Html, "add-user", "EmailNewPassword"));
                WriteLiteral("\r\n                </label>\r\n                <div");
                WriteLiteral(" class=\"col-sm-8\"");
                WriteLiteral(">\r\n                    <div");
                WriteLiteral(" class=\"checkbox\"");
                WriteLiteral(">\r\n                        <label>\r\n");
                WriteLiteral("                            ");
                Write(Html.CheckBoxFor(model => model.SendNewPwd, new {
                    @class = "checkBox"
                }));
                WriteLiteral("\r\n\r\n                            Yes\r\n                        </label>\r\n                    </div>\r\n                    <span");
                WriteLiteral(" class=\"help-block m-b-none \"");
                WriteLiteral(">\r\n");
                WriteLiteral("                        ");
                Write(BRARENEX.Web.Common.Localizer.T(Html, "add-user", "EmailNewPasswordHelp"));
                WriteLiteral("\r\n                    </span>\r\n                </div>\r\n\r\n\r\n            </div>\r\n");
            }
            WriteLiteral("        <div");
            WriteLiteral(" class=\"hr-line-dashed\"");
            WriteLiteral("></div>\r\n");
            WriteLiteral("        <div");
            WriteLiteral(" class=\"form-group\"");
            WriteLiteral(">\r\n            <div");
            WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");
            WriteLiteral(">\r\n                <button");
            WriteLiteral(" type=\"submit\"");
            WriteLiteral(" class=\"btn btn-primary\"");
            WriteLiteral("><i");
            WriteLiteral(" class=\"fa fa-floppy-o\"");
            WriteLiteral("></i>&nbsp;&nbsp;");
            Write(BRARENEX.Web.Common.Localizer.T(Html, "add-message", "Save"));
            WriteLiteral("</button>\r\n                <button");
            WriteLiteral(" type=\"button\"");
            WriteLiteral(" id=\"ChangePasswordClose\"");
            WriteLiteral(" class=\"btn btn-white\"");
            // Cancel closes the dialog through the layout script; its id ChangePasswordClose is
            // what the script below removes or hooks.
            WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");
            WriteLiteral("><i");
            WriteLiteral(" class=\"fa fa-ban\"");
            WriteLiteral("></i>&nbsp;&nbsp;Cancel</button>\r\n            </div>\r\n        </div>\r\n");
        }
        WriteLiteral("</div>\r\n    <script");
        WriteLiteral(" type=\"text/javascript\"");
        // Wires unobtrusive validation for the form by id when this markup is rendered, so the
        // validation attributes take effect.
        WriteLiteral(">\r\n        $.validator.unobtrusive.parse('#changepassword');\r\n\r\n\r\n");
        // For an expired password the dialog's close icon and the Cancel button are removed and
        // the banner is shown; pressing Escape (key code 27) reloads the page.
        if (ViewBag.IsPasswordExpired != null && ViewBag.IsPasswordExpired == true) {
            WriteLiteral("                ");
            WriteLiteral("\r\n                    $(\"#DlgContents .modal-header1 .close\").remove();\r\n                    $(\"#ChangePasswordClose\").remove();\r\n                    $('#passwordresetstatus').show();\r\n                    $(document).bind(\"keydown.cbox_close\", function (e) {\r\n                        if (e.keyCode === 27) {\r\n                            window.location.reload();\r\n                        }\r\n                    });\r\n                ");
            WriteLiteral("\r\n");
        }
        else if (ViewBag.ShowWarning != null && ViewBag.ShowWarning == true) {
            // A warning only reveals the banner and leaves the close controls in place.
            WriteLiteral("                ");
            WriteLiteral("\r\n                    $('#passwordresetstatus').show();\r\n                ");
            WriteLiteral("\r\n");
            // With IsShowLicense, closing the dialog through the close icon or Cancel calls
            // ShowLicense, and the first Escape press schedules the license view after 1000 ms;
            // the isShow flag drops to 0 so later Escape presses do nothing.
            if (ViewBag.IsShowLicense) {
                WriteLiteral("                ");
                WriteLiteral("\r\n                    $(\"#DlgContents .modal-header1 .close\").click(function () {\r\n                        ShowLicense();\r\n                    });\r\n                    $(\"#ChangePasswordClose\").click(function () {\r\n                        ShowLicense();\r\n                    });\r\n                    var isShow = 1;\r\n                    $(document).bind(\"keydown.cbox_close\", function (e) {\r\n                        if (e.keyCode === 27) {\r\n                            if (isShow == 1) {\r\n                                setTimeout(function () {\r\n                                    Servers.ShowExpiredLicenseServers();\r\n                                }, 1000);\r\n                                isShow = 0;\r\n                            }\r\n                        }         \r\n\r\n                    });\r\n                ");
                WriteLiteral("\r\n");
            }
        }
        // ShowLicense is emitted on every render so the handlers above can call it; it waits one
        // second before asking Servers to show expired licenses.
        WriteLiteral("            function ShowLicense() {\r\n                setTimeout(function () {\r\n                    Servers.ShowExpiredLicenseServers();\r\n                }, 1000);\r\n            }\r\n    </script>");
    }
}
}
