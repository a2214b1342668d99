namespace BRARENEX.Web.Common.Helpers
{
    using System.Web.Mvc;

    public static class InputMaskHelper
    {
        /// <summary>A value shown as static text where a form row would hold a field.</summary>
        public static MvcHtmlString DisplayLabel(HtmlHelper html, string value, string cssClass)
        {
            var tag = new TagBuilder("p");
            tag.AddCssClass(("form-control-static " + cssClass).Trim());
            tag.SetInnerText(value);
            return MvcHtmlString.Create(tag.ToString());
        }
    }
}

namespace BRARENEX.Web.Common.Enums
{
    /// <summary>Column classes for a grid column's ColClass.</summary>
    public static class TextAlign
    {
        public const string Right = "text-right";
    }

    public static class ScreenResolution
    {
        /// <summary>Hides the column on extra-small screens.</summary>
        public const string ExtraSmall = "hidden-xs";
    }
}

namespace BRARENEX.Web.Common
{
    using System;

    public static class DateExtensions
    {
        /// <summary>The panel's date form; an empty string where there is no date.</summary>
        public static string ToHCDateString(this DateTime? date, bool withTime)
        {
            return date.HasValue ? date.Value.ToString(withTime ? "dd MMM yyyy HH:mm" : "dd MMM yyyy") : "";
        }
    }
}
