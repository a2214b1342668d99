namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using BRARENEX.Web.Common;

    /// <summary>
    /// The markup pieces that the views share, as an App_Code helper file would give them.
    /// </summary>
    public static class SharedHelpers
    {
        /// <summary>A labelled row of a horizontal form: the control, its validation message and help.</summary>
        public static MvcHtmlString RenderFormRow(string label, IHtmlString control, IHtmlString validation = null, bool isMandatory = false,
            string rowId = "", string rowClass = "", string labelClass = "", string helpText = "", bool isHidden = false, string rowStyle = "")
        {
            var row = new TagBuilder("div");
            row.AddCssClass(("form-group " + rowClass + (isHidden ? " hidden" : "")).Trim());
            if (!string.IsNullOrEmpty(rowId)) row.MergeAttribute("id", rowId);
            if (!string.IsNullOrEmpty(rowStyle)) row.MergeAttribute("style", rowStyle);
            row.InnerHtml = string.Format("<label class=\"col-sm-4 control-label {0}\">{1}{2}</label><div class=\"col-sm-8\">{3}{4}{5}</div>",
                labelClass, HttpUtility.HtmlEncode(label), isMandatory ? "<span class=\"text-danger\"> *</span>" : "",
                control, validation, string.IsNullOrEmpty(helpText) ? "" : "<span class=\"help-block m-b-none\">" + HttpUtility.HtmlEncode(helpText) + "</span>");
            return MvcHtmlString.Create(row.ToString());
        }

        /// <summary>A labelled row holding one checkbox and the text beside it.</summary>
        public static MvcHtmlString RenderFormRowCheckBox(string label, IHtmlString checkBox, IHtmlString validation, bool isMandatory, string text)
        {
            return RenderFormRow(label, MvcHtmlString.Create(string.Format("<div class=\"checkbox\"><label>{0} {1}</label></div>",
                checkBox, HttpUtility.HtmlEncode(text))), validation, isMandatory);
        }

        /// <summary>A button that fills both password fields of the form with one generated password.</summary>
        public static MvcHtmlString RenderGenratePasssword(string formId, string passwordField, string confirmField)
        {
            return MvcHtmlString.Create(string.Format(
                "<div class=\"form-group\"><div class=\"col-sm-8 col-sm-offset-4\"><button type=\"button\" class=\"btn btn-white btn-xs\" onclick=\"Common.GeneratePassword('{0}', '{1}', '{2}', this);\"><i class=\"fa fa-key\"></i>&nbsp;{3}</button> <code class=\"generated-password\"></code></div></div>",
                formId, passwordField, confirmField, HttpUtility.HtmlEncode(Localizer.Text("add-user", "GeneratePassword"))));
        }

        /// <summary>
        /// One resource's figures, in a tile that shares the row with the other records of its
        /// list (up to four a row), and its use as a bar against what is allocated.
        /// </summary>
        public static MvcHtmlString RenderResourceStats(string resourceName, int allocated, int used, int sold, int totalCount, int totalRecords)
        {
            var percent = allocated > 0 ? Math.Min(100, used * 100 / allocated) : 0;
            return MvcHtmlString.Create(string.Format(
                "<div class=\"resource-stat col-sm-{0}\"><h4>{1}</h4><p>Used {2} of {3} allocated; sold {4}; total {5}</p><div class=\"progress\"><div class=\"progress-bar\" style=\"width: {6}%\"></div></div></div>",
                12 / Math.Max(1, Math.Min(4, totalRecords)), HttpUtility.HtmlEncode(resourceName), used, allocated, sold, totalCount, percent));
        }
    }
}
