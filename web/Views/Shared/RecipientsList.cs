/*
 * Renders a template's recipients as a table with localized headers and one row per recipient; an
 * empty list renders only a message instead.
 */
namespace ASP
{
    using BRARENEX.Web.Common;

    /// <summary>The rest of the recipients list view: the template's recipients and their addresses.</summary>
    public partial class _Page_Views_Shared_RecipientsList_cshtml
    {
        public override void Execute()
        {
            // Returning early here keeps an empty table with bare headers off the page.
            if (Model.Recipients.Count == 0)
            {
                WriteLiteral("<p class=\"no-record\">");
                Write(Localizer.T(Html, "email-template", "NoRecipients"));
                WriteLiteral("</p>\r\n");
                return;
            }
            WriteLiteral("<table class=\"table table-striped recipients\">\r\n    <thead><tr><th>");
            Write(Localizer.T(Html, "email-template", "UserName"));
            WriteLiteral("</th><th>");
            Write(Localizer.T(Html, "email-template", "EmailAddress"));
            WriteLiteral("</th></tr></thead>\r\n    <tbody>\r\n");
            // Write HTML-encodes each name and address, while WriteLiteral emits the markup around
            // them unchanged.
            foreach (var recipient in Model.Recipients)
            {
                WriteLiteral("        <tr><td>");
                Write(recipient.UserName);
                WriteLiteral("</td><td>");
                Write(recipient.EmailAddress);
                WriteLiteral("</td></tr>\r\n");
            }
            WriteLiteral("    </tbody>\r\n</table>\r\n");
        }
    }
}
