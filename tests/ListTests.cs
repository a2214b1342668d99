/*
 * Checks the grid partials over HTTP: full lists, paged and sorted slices, and single refreshed
 * rows after a toggle or a delete. The Column helper pulls one column's text out of a grid by its
 * data-col cells, so the tests can compare values row by row. Toggled modes are switched back, but
 * the disabled and deleted mailboxes and the deleted composite resource stay changed on the shared
 * server.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Panel.Tests;

/// <summary>The grid partials and the list screens: list-object modes, mailboxes, composite resources.</summary>
[Collection("panel")]
public class ListTests(PanelFixture panel)
{
    /// <summary>The text of a column's cells, row by row.</summary>
    private static string[] Column(string grid, string column) =>
        Regex.Matches(grid, $"data-col=\"{column}\">(.*?)</td>", RegexOptions.Singleline).Select(m => Regex.Replace(m.Groups[1].Value, "<[^>]+>", "").Trim()).ToArray();

    [Fact]
    public void ListObjectModesToggleAndComeBackAsOneRow()
    {
        var admin = panel.As("admin");
        // Organization 1 has three modes in this order. Organization 2 has two, one of them shown
        // disabled, and organization 3 has none.
        Assert.Equal(new[] { "Allow list", "Block list", "Safe senders" }, Column(admin.Page("Organizations/ListObjectDetails?organizationId=1", true), "ModeName"));
        var fabrikam = admin.Page("Organizations/ListObjectDetails?organizationId=2", true);
        Assert.Equal(new[] { "Allow list", "Block list" }, Column(fabrikam, "ModeName"));
        Assert.Contains("src=\"/Content/images/disabled.png\"", fabrikam);
        Assert.Contains("No mode found.", admin.Page("Organizations/ListObjectDetails?organizationId=3", true));
        Assert.Contains("\"IsSuccess\":true", admin.Post("Organizations/ToggleListObjectMode", null, ("organizationId", "2"), ("modeName", "Allow list")));
        // With refreshRow the server answers with that one row only. The + in the query stands for
        // a space.
        var row = admin.Page("Organizations/ListObjectDetails?organizationId=2&refreshRow=true&modeName=Allow+list", true);
        Assert.StartsWith("<tr", row.Trim());
        Assert.Contains("data-isenabled=\"true\"", row);
        Assert.Contains("enabled.png", row);
        // Now that it is enabled, the row offers Disable.
        Assert.Matches(">\\s*Disable\\s*</button>", row);
        // Toggling again restores the mode and its Enable button for later tests.
        admin.Post("Organizations/ToggleListObjectMode", null, ("organizationId", "2"), ("modeName", "Allow list"));
        Assert.Matches(">\\s*Enable\\s*</button>", admin.Page("Organizations/ListObjectDetails?organizationId=2&refreshRow=true&modeName=Allow+list", true));
    }

    [Fact]
    public void MailboxesPageSortDisableAndDelete()
    {
        var admin = panel.As("admin");
        // With two mailboxes per page, the pager links up to page 3.
        var first = admin.Page("ExgMailbox/ListMailboxes?OrganizationId=1&pageSize=2", true);
        Assert.Equal(2, Column(first, "DisplayName").Length);
        Assert.Contains("onclick=\"Grid.Page(this, 3);\"", first);
        // Later pages come without the table, holding only the rows.
        var later = admin.Page("ExgMailbox/ListMailboxes?OrganizationId=1&pageSize=2&page=2", true);
        Assert.DoesNotContain("<table", later);
        Assert.Equal(2, Column(later, "DisplayName").Length);
        // The sort goes by size, not by text: a descending text sort would put 800 MB before 3.42
        // GB, because '8' sorts above '3'.
        var bySize = Column(admin.Page("ExgMailbox/ListMailboxes?OrganizationId=1&sortBy=MailboxSizeStr&sortOrder=desc", true), "MailboxSizeStr");
        Assert.Equal(new[] { "3.42 GB", "2 GB", "800 MB" }, bySize.Take(3));
        Assert.Contains("\"IsSuccess\":true", admin.Post("ExgMailbox/EnDisableMailbox", null, ("mailboxId", "2")));
        // The refreshed row of the toggled mailbox reports it disabled.
        var row = admin.Page("ExgMailbox/ListMailboxes?OrganizationId=1&refreshRow=true&mailboxId=2", true);
        Assert.Contains("data-isdisabled=\"true\"", row);
        Assert.Equal(new[] { "Disabled" }, Column(row, "MailboxStatus"));
        Assert.Contains("\"IsSuccess\":true", admin.Post("ExgMailbox/DeleteMailbox", null, ("mailboxId", "4")));
        Assert.DoesNotContain("Lee Gu", admin.Page("ExgMailbox/ListMailboxes?OrganizationId=1", true));
    }

    [Fact]
    public void GridButtonsFollowShowIfAndTheEmptyListShowsItsMessage()
    {
        var admin = panel.As("admin");
        // Mailbox 5's row lacks the dashboard button that mailbox 1's row has.
        var isaiah = admin.Page("ExgMailbox/ListMailboxes?OrganizationId=1&refreshRow=true&mailboxId=5", true);
        Assert.DoesNotContain("btnDashboard", isaiah);
        Assert.Contains("btnDashboard", admin.Page("ExgMailbox/ListMailboxes?OrganizationId=1&refreshRow=true&mailboxId=1", true));
        // A page filtered to a mailbox id with no match renders the empty message.
        Assert.Contains("No mailbox found.", admin.Page("ExgMailbox/ListMailboxes?OrganizationId=1&page=1&mailboxId=99", true));
    }

    [Fact]
    public void CompositeResourcesListSortAndDelete()
    {
        var admin = panel.As("admin");
        // Without ajax, the page comes with the layout's navbar.
        var page = admin.Page("CResource/ListCResources");
        Assert.Contains("<nav class=\"navbar", page);
        Assert.Contains("ondblclick=\"CResource.ShowDetails(this); \"", page);
        Assert.Contains("SharePoint Team", page);
        var byName = Column(admin.Page("CResource/ListCResources?sortBy=DisplayNameToShow&sortOrder=asc", true), "DisplayNameToShow");
        // All six resources, sorted ascending by display name.
        Assert.Equal(new[] { "Exchange Archive", "Exchange Basic", "Exchange Plus", "SharePoint Team", "Web Pro", "Web Starter" }, byName);
        // Resource 6 is the one named SharePoint Team, so deleting it drops that name from the
        // list.
        Assert.Contains("\"IsSuccess\":true", admin.Post("CResource/Delete", null, ("compositeResourceId", "6")));
        Assert.DoesNotContain("SharePoint Team", admin.Page("CResource/ListCResources", true));
    }
}
