/*
 * Drives the panel as the admin user and checks the markup and JSON it returns, with no browser
 * involved. Each test fetches pages through the shared fixture and pins exact fragments or counts
 * regex matches. Together the tests cover the registration configuration with and without an
 * organization, plan resource tiles, saving default composite resources, website application
 * installers, and a control server's operations. The last test triggers an operation and then
 * reads its status back.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Panel.Tests;

/// <summary>Registration config, plan details with resource stats, default composite resources, website applications, control-server operations.</summary>
[Collection("panel")]
public class ResourceTests(PanelFixture panel)
{
    /// <summary>
    /// With orId the page adds the organization's template block; without it the page shows the
    /// plain tab menu and no template.
    /// </summary>
    [Fact]
    public void DefaultRegConfigUsesTheOrganizationTemplateOnlyForAnOrganization()
    {
        var admin = panel.As("admin");
        var withOrganization = admin.Page("Organizations/DefaultRegConfig?orId=2");
        Assert.Contains("<h2>Default Registration Configuration</h2>", withOrganization);
        Assert.Contains("class=\"organization-template\"", withOrganization);
        Assert.Contains("Fabrikam", withOrganization);
        var without = admin.Page("Organizations/DefaultRegConfig", true);
        Assert.Contains("<h2>Default Registration Configuration</h2>", without);
        Assert.Contains("class=\"nav nav-tabs top-menu\"", without);
        Assert.DoesNotContain("organization-template", without);
    }

    /// <summary>
    /// Plan 1 has three headed resources, and plan 2 has none and shows the empty message instead.
    /// </summary>
    [Fact]
    public void PlanDetailsListsEachResourceAgainstItsOwnTotal()
    {
        var admin = panel.As("admin");
        var plan = admin.Page("Plan/PlanDetails?planId=1");
        Assert.Contains("<h3 class=\"section-heading plan-name\">Business Basic</h3>", plan);
        Assert.Equal(new[] { "Mailboxes", "Storage (GB)", "Exchange Basic" }, Regex.Matches(plan, "<h4>([^<]+)</h4>").Select(m => m.Groups[1].Value));
        // The tile width is 12 divided by the record count of the tile's list, capped at four. So
        // two tiles at col-sm-6 belong to a list of two, and Exchange Basic at col-sm-12 stands
        // alone in its list.
        Assert.Equal(2, Regex.Matches(plan, "resource-stat col-sm-6").Count);
        // With 2 used of 5 allocated, the bar beside this text gets width 2*100/5 = 40%.
        Assert.Contains("resource-stat col-sm-12\"><h4>Exchange Basic</h4><p>Used 2 of 5 allocated; sold 3; total 10</p>", plan);
        Assert.Contains("<p>No allocated resource found.</p>", admin.Page("Plan/PlanDetails?planId=2", true));
        Assert.DoesNotContain("No allocated resource found.", plan);
    }

    /// <summary>
    /// The regex takes each row's label up to the italic span, so the order asserted is the order
    /// the rows are drawn in.
    /// </summary>
    [Fact]
    public void DefaultCompositeResourcesRowsFollowTheDisplayOrderAndSaveOneDefaultARow()
    {
        var admin = panel.As("admin");
        var form = admin.Page("CResource/DefaultCResourceSettings", true);
        Assert.Equal(new[] { "Mailbox", "Archive mailbox", "Website", "Site collection" }, Regex.Matches(form, "<td>\\s*([^<]+?) <span class=\"italic\">").Select(m => m.Groups[1].Value));
        Assert.Contains("<option  value=\"2\">Exchange Plus</option>", form);
        Assert.Contains("<option selected value=\"1\">Exchange Basic</option>", form);
        // Four values are posted, one per row in row order. An empty value leaves that row without
        // a default.
        var saved = admin.Post("CResource/DefaultCResourceSettings", "CResource/DefaultCResourceSettings", ("DefalutCRIds[]", "2"), ("DefalutCRIds[]", ""), ("DefalutCRIds[]", "4"), ("DefalutCRIds[]", ""));
        Assert.Contains("alert-success", saved);
        // After the save, options 2 and 4 are selected and option 1, selected before, no longer
        // is.
        Assert.Contains("<option selected value=\"2\">Exchange Plus</option>", saved);
        Assert.Contains("<option  value=\"1\">Exchange Basic</option>", saved);
        Assert.Contains("<option  value=\"3\">Exchange Archive</option>", saved);
        Assert.Contains("<option selected value=\"4\">Web Starter</option>", saved);
    }

    /// <summary>
    /// Websites 1 and 2 each show a different third-party installer. Website 3 shows its own apps
    /// with a notification count of 2, and websites 4 and 5 show none.
    /// </summary>
    [Fact]
    public void ApplicationsShowEachConfiguredInstaller()
    {
        var admin = panel.As("admin");
        var softaculous = admin.Page("Websites/Applications?websiteId=1", true);
        Assert.Contains("Site.pro Website Builder", softaculous);
        // Website 1's application list renders as two rows.
        Assert.Equal(2, Regex.Matches(softaculous, "<div class=\"row\">").Count);
        Assert.Contains("<span>phpBB</span>", softaculous);
        Assert.Contains("Softaculous Apps Installer", admin.Page("Websites/Applications?websiteId=2", true));
        var own = admin.Page("Websites/Applications?websiteId=3", true);
        Assert.Contains("Websites.HCCandIHome(this, 3, 3,", own);
        Assert.Matches("clickApp-notification\">\\s*2\\s*</span>", own);
        Assert.Contains("No application found.", admin.Page("Websites/Applications?websiteId=4", true));
        Assert.Contains("No application found.", admin.Page("Websites/Applications?websiteId=5", true));
        Assert.DoesNotContain("No application found.", own);
    }

    /// <summary>
    /// Server 2 is marked as already assigned and server 1 is not. Frequency options carry their
    /// value in minutes, for example 720 for 12 hours and 60 for 1 hour, which is selected on
    /// server 1.
    /// </summary>
    [Fact]
    public void ControlServerPageHoldsTheServerAndItsOperationsAndRecordsATriggeredRun()
    {
        var admin = panel.As("admin");
        var second = admin.Page("ControlServer?controlServerId=2");
        Assert.Contains("<input id=\"ControlServerId\" name=\"ControlServerId\" type=\"hidden\" value=\"2\" />", second);
        Assert.Contains("<span style=\"color: red;\" >&nbsp;&nbsp;(Already Assigned)</span>", second);
        Assert.Contains("<option value=\"720\">12 hours</option>", second);
        var first = admin.Page("ControlServer?controlServerId=1");
        Assert.Contains("<nav class=\"navbar", first);
        Assert.Contains("value=\"1\"", first);
        Assert.DoesNotContain("style=\"color: red;\" >", first);
        Assert.Contains("<option value=\"30\" >30&nbsp;min</option>", first);
        // The selected attribute is pinned exactly as it is rendered, with encoded quotes.
        Assert.Contains("<option value=\"60\" selected=&quot;selected&quot;>1&nbsp;hour</option>", first);
        Assert.Contains("<option value=\"240\" >4&nbsp;hours</option>", first);
        Assert.Contains("style=\"display: none;\"", first);
        // On server 3 the page's script disables the add buttons.
        Assert.Contains(".AddButtonsDiv\").Disable();", admin.Page("ControlServer?controlServerId=3"));
        // The view's script asks these relative to the page: /ControlServer/...
        Assert.Contains("\"IsSuccess\":false", admin.Page("ControlServer/TriggerTask?taskName=BackupMailboxes&controlServerId=2"));
        // Triggering on server 2 fails while server 1 succeeds. The status read afterwards shows
        // today's date and the Triggered state.
        Assert.Contains("\"IsSuccess\":true", admin.Page("ControlServer/TriggerTask?taskName=BackupMailboxes&controlServerId=1"));
        var status = admin.Page("ControlServer/RefreshStatus?taskName=BackupMailboxes&controlServerId=1&flag=ControlServer_GeneralOperation");
        Assert.Contains($"\"lastRunTime\":\"{DateTime.Now:dd MMM yyyy}", status);
        Assert.Contains("\"OperationStatus\":\"Triggered\"", status);
    }
}
