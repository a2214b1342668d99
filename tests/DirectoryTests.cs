using Xunit;

namespace Panel.Tests;

/// <summary>Default sub-OUs and SharePoint role settings, over the directory and SharePoint stand-ins.</summary>
[Collection("panel")]
public class DirectoryTests(PanelFixture panel)
{
    [Fact]
    public void DefaultSubOUsSaveTheChosenPathsAndResetToTheOrganization()
    {
        var admin = panel.As("admin");
        // Before anything is saved, each path shows the organization's own OU.
        var initial = admin.Page("Organizations/DefaultSubOU?organizationId=1", true);
        Assert.Contains("value=\"OU=Contoso\"", initial);
        // A browser posts the chosen paths: the fields are read-only, not disabled.
        Assert.DoesNotContain("disabled", initial);
        // Only OUs under this organization's OU come back, and another organization's OUs are
        // absent.
        var ous = admin.Page("Organizations/GetChildOus?organizationId=1");
        Assert.Contains("OU=Mailboxes,OU=Contoso,OU=Hosting,DC=panel,DC=local", ous);
        Assert.DoesNotContain("Fabrikam", ous);
        const string mailboxes = "OU=Mailboxes,OU=Contoso,OU=Hosting,DC=panel,DC=local", groups = "OU=Groups,OU=Contoso,OU=Hosting,DC=panel,DC=local";
        // Mail contacts stay at the organization's OU, while the mailbox and group paths move to
        // child OUs.
        var saved = admin.Post("Organizations/DefaultSubOU", "Organizations/DefaultSubOU?organizationId=1", ("OrganizationId", "1"),
            ("MailboxDefaultSubOUPath", mailboxes), ("GroupDefaultSubOUPath", groups), ("MailContactDefaultSubOUPath", "OU=Contoso"));
        Assert.Contains("alert-success", saved);
        var form = admin.Page("Organizations/DefaultSubOU?organizationId=1", true);
        Assert.Contains($"value=\"{mailboxes}\"", form);
        Assert.Contains($"value=\"{groups}\"", form);
        // Posting the organization's OU for groups takes that path back to the root, so the saved
        // child path leaves the form.
        admin.Post("Organizations/DefaultSubOU", "Organizations/DefaultSubOU?organizationId=1", ("OrganizationId", "1"),
            ("MailboxDefaultSubOUPath", mailboxes), ("GroupDefaultSubOUPath", "OU=Contoso"), ("MailContactDefaultSubOUPath", "OU=Contoso"));
        form = admin.Page("Organizations/DefaultSubOU?organizationId=1", true);
        Assert.Contains($"value=\"{mailboxes}\"", form);
        Assert.DoesNotContain(groups, form);
    }

    [Fact]
    public void SharePointRoleLoadsFromTheStandInsChecksTheAdminAndSaves()
    {
        var admin = panel.As("admin");
        // Server 3's form shows its address in the script and offers the SharePoint versions.
        var form = admin.Page("ServerRoles/SharePointServerRoleSettings?serverId=3&roleId=1", true);
        Assert.Contains("serverIp: '192.0.2.13'", form);
        Assert.Contains("<option value=\"SharePoint2016\">SharePoint 2016</option>", form);
        Assert.Contains("{\"Value\":\"http://sharepoint.panel.local/\",\"DisplayName\":\"SharePoint - 80\"}", admin.Page("SharePointServer/GetSharePointWebApplications"));
        Assert.Contains("dc2.panel.local", admin.Page("ActiveDirectory/GetActiveDirectoryDomainControllers"));
        Assert.Contains("\"isConnected\":\"true\"", admin.Page("ExchangeServer/CheckAdConnectivity?domainController=dc1.panel.local&dcAdminLogin=PANEL%5CAdministrator&dcPassword=Directory%231"));
        Assert.Contains("\"isConnected\":\"false\",\"ErrorCode\":\"InvalidCredentials\"", admin.Page("ExchangeServer/CheckAdConnectivity?domainController=dc1.panel.local&dcAdminLogin=PANEL%5CAdministrator&dcPassword=wrong"));
        // The result message comes back as a script, not HTML, that shows the text for the error
        // code.
        var reason = admin.Get("ServerRoles/RenderResultMessage?success=false&errorCode=InvalidCredentials&closeDialog=false&hideMsg=true", true);
        Assert.Contains("javascript", reason.Content.Headers.ContentType.MediaType);
        Assert.StartsWith("Layout.ShowMainStatusMsg(false, \"The domain admin or password is wrong.\");", reason.Content.ReadAsStringAsync().Result);
        // IsHAModeEnabled is sent twice, true and then false, as the MVC checkbox helper does for
        // a checked box with its hidden field. DomainController holds the comma-joined choice plus
        // an empty second field.
        var saved = admin.Post("ServerRoles/SaveSharepointSettings", null, ("serverId", "3"), ("roleId", "1"), ("SelectedSharePointServerType", "SharePoint2016"),
            ("DefaultWebApp", "https://sites.panel.local/"), ("WebApplicationName", "Hosting Sites"), ("IsHAModeEnabled", "true"), ("IsHAModeEnabled", "false"),
            ("HAServerIPAddressesList", "192.0.2.21,192.0.2.22"), ("ServerIPAddress", ""), ("DomainController", "dc1.panel.local,dc2.panel.local"), ("DomainController", ""),
            ("ADAdmin", "PANEL\\Administrator"), ("ADAdminPassword", "Directory#1"), ("RootOu", "OU=Hosting,DC=panel,DC=local"));
        Assert.Contains("\"IsSuccess\":true", saved);
        form = admin.Page("ServerRoles/SharePointServerRoleSettings?serverId=3&roleId=1", true);
        Assert.Contains("<option selected=\"selected\" value=\"SharePoint2016\">", form);
        Assert.Contains("id=\"192_0_2_22\"", form);
        // The saved controllers come back as one comma-joined string, which the page's script
        // splits.
        Assert.Contains("var selectedDCs = 'dc1.panel.local,dc2.panel.local'.split(',');", form);
        Assert.Contains("value=\"OU=Hosting,DC=panel,DC=local\"", form);
        Assert.Contains("id=\"hamode\" class=''", form);
    }

    [Fact]
    public void SharePointRoleRefusesAnInvalidHAAddressAndAMissingAdmin()
    {
        var admin = panel.As("admin");
        // An octet above 255 makes the address invalid, so the save is refused with that message.
        Assert.Contains("Enter a valid IP address.", admin.Post("ServerRoles/SaveSharepointSettings", null, ("serverId", "3"), ("roleId", "2"), ("ServerIPAddress", "300.1.2.3"),
            ("DomainController", "dc1.panel.local"), ("ADAdmin", "a"), ("ADAdminPassword", "b"), ("RootOu", "OU=Hosting,DC=panel,DC=local")));
        // Without the admin name and password, the save fails.
        Assert.Contains("\"IsSuccess\":false", admin.Post("ServerRoles/SaveSharepointSettings", null, ("serverId", "3"), ("roleId", "2"), ("DomainController", "dc1.panel.local"), ("RootOu", "x")));
    }
}
