/*
 * Drives the running panel over HTTP to check the dashboard's change-password and expired-licence
 * prompts, the change-password dialog, the one-time host-admin setup, the anti-forgery guard and
 * the loading label. Every test shares one server through the panel collection, so a test that
 * depends on the password policy sets it first. A test that changes the policy puts the 30-day
 * period and 5-day warning back before it ends.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Panel.Tests;

/// <summary>Dashboard, change password, reset initial config, loading label, password policy.</summary>
[Collection("panel")]
public class AccountTests(PanelFixture panel)
{
    /// <summary>
    /// Saves the policy as the admin would. A browser sends nothing for an unchecked box, so the
    /// disabled case posts a dummy field in its place. The anti-forgery token is taken from the
    /// policy page, and the JSON answer must report success.
    /// </summary>
    private void SetPolicy(bool enable, int period, int warning)
    {
        var admin = panel.As("admin");
        var answer = admin.Post("Setting/PasswordResetPolicy", "Setting/PasswordResetPolicy", enable ? ("EnablePasswordResetPolicy", "true") : ("x", ""),
            ("PasswordResetPeriod", period.ToString()), ("PasswordWarningTime", warning.ToString()));
        Assert.Contains("\"IsSuccess\":true", answer);
    }

    [Fact]
    public void DashboardOpensChangePasswordWhenExpiredOrInsideTheWarningTime()
    {
        // With a 30-day period and a 5-day warning, two users get the dialog with different flags
        // and a third gets none. The first argument is the user's id, as user 6 shows in the
        // mismatch test.
        SetPolicy(true, 30, 5);
        var page = panel.As("alice").Page("");
        Assert.Contains("<nav class=\"navbar", page);
        Assert.Contains("User.ShowChangePassword(2, 'True', 'False', 'False', 0);", page);
        // The empty path and Home/Index both render the dashboard.
        Assert.Contains("User.ShowChangePassword(3, 'False', 'True', 'False', 3);", panel.As("bob").Page("Home/Index"));
        Assert.DoesNotContain("User.ShowChangePassword", panel.As("carol").Page(""));
        // A non-admin gets no expired-licence list.
        Assert.DoesNotContain("ShowExpiredLicenseServers", panel.As("carol").Page(""));
        // An admin's expired password comes first; the licence list waits for its dialog (Servers.ShowExpiredLicenseServers).
        var grace = panel.As("grace").Page("");
        Assert.Contains("User.ShowChangePassword(8, 'True', 'False', 'True', 0);", grace);
        Assert.Contains("Servers.ShowExpiredLicenseServers();", grace);
    }

    [Fact]
    public void DashboardShowsAnAdminTheServersWhoseLicenceExpired()
    {
        var admin = panel.As("admin");
        Assert.Contains("Servers.ShowExpiredLicenseServers();", admin.Page(""));
        // Fetched as an ajax partial, the list holds only the servers whose licence expired.
        var servers = admin.Page("Servers/ExpiredLicenseServers", true);
        Assert.Contains("web01", servers);
        Assert.DoesNotContain("mail01", servers);
    }

    [Fact]
    public void DisabledPolicyExpiresNoPassword()
    {
        SetPolicy(false, 30, 5);
        // The checkbox markup ends right after its onchange handler, so no checked attribute was
        // rendered.
        Assert.Contains("id=\"EnablePasswordResetPolicy\" name=\"EnablePasswordResetPolicy\" type=\"checkbox\" onchange=\"EnablePwdResetPolicy()\" >", panel.As("admin").Page("Setting/PasswordResetPolicy"));
        Assert.DoesNotContain("User.ShowChangePassword", panel.As("alice").Page(""));
        SetPolicy(true, 30, 3);
        var form = panel.As("admin").Page("Setting/PasswordResetPolicy", true);
        Assert.Contains("checked=\"checked\"", form);
        // The pattern allows any whitespace between the option's value and its selected attribute.
        Assert.Matches("<option value=\"30\"\\s+selected=\"selected\"", form);
        Assert.Matches("<option value=\"3\"\\s+selected=\"selected\"", form);
        // An ajax request gets the form as a partial without the layout.
        Assert.DoesNotContain("<html", form);
        // Puts the shared server back on the policy the other tests expect.
        SetPolicy(true, 30, 5);
    }

    [Fact]
    public void ChangePasswordSavesItMailsItAndClearsTheExpiry()
    {
        SetPolicy(true, 30, 5);
        var admin = panel.As("admin");
        // Opened by the admin for user 5 with the expired flag, the form carries the mail-it
        // option and the script that removes its close button.
        var form = admin.Page("User/ChangePassword?userId=5&isPasswordExpired=True", true);
        Assert.Contains("value=\"dave\"", form);
        Assert.Contains("SendNewPwd", form);
        Assert.Contains("$(\"#ChangePasswordClose\").remove();", form);
        var answer = admin.Post("User/ChangePassword", null, ("UserId", "5"), ("UserName", "dave"), ("Password", "Dave#New-2026"), ("ConfirmPassword", "Dave#New-2026"), ("SendNewPwd", "true"));
        // The answer re-renders the dialog, with the id ChangePassword, together with a success
        // alert.
        Assert.Contains("alert-success", answer);
        Assert.Contains("id=\"ChangePassword\"", answer);
        Assert.DoesNotContain("User.ShowChangePassword", panel.As("dave").Page(""));
        // Outgoing mail is written as files under web/App_Data/Mail. Of the files addressed to
        // this user, one must hold the new password.
        var mail = Directory.GetFiles(Path.Combine(PanelFixture.Root, "web/App_Data/Mail")).Select(File.ReadAllText).Where(m => m.Contains("dave@fabrikam.example"));
        Assert.Contains(mail, m => m.Contains("Dave#New-2026"));
    }

    [Fact]
    public void ChangePasswordRefusesAMismatchedConfirmation()
    {
        SetPolicy(true, 30, 5);
        var erin = panel.As("erin");
        // The user's own form offers no mail-it option.
        Assert.DoesNotContain("SendNewPwd", erin.Page("User/ChangePassword", true));
        var answer = erin.Post("User/ChangePassword", null, ("UserId", "6"), ("UserName", "erin"), ("Password", "Erin#New-2026"), ("ConfirmPassword", "Erin#Other"));
        Assert.Contains("alert-danger", answer);
        Assert.Contains("The passwords do not match.", answer);
        // The refused change leaves the expiry in place, so the dashboard still opens the dialog
        // for user 6.
        Assert.Contains("User.ShowChangePassword(6, 'True'", erin.Page(""));
    }

    [Fact]
    public void ResetInitialConfigAddsTheHostAdminOnce()
    {
        // With no name, this browser has no sign-in cookie.
        var browser = panel.As();
        Assert.Contains("Welcome to the control panel", browser.Page("Auth/ResetIntialConfig"));
        // Before any host admin exists, the sign-in page redirects to the setup page. Redirects
        // are not followed, so the Location header can be read.
        Assert.Equal("/Auth/ResetIntialConfig", browser.Get("Auth/Index").Headers.Location.OriginalString);
        // An empty password is refused.
        Assert.Contains("\"IsSuccess\":false", browser.Post("Auth/ResetConfig", "Auth/ResetIntialConfig", ("UserName", "host"), ("Password", ""), ("ConfirmPassword", "")));
        var first = browser.Post("Auth/ResetConfig", "Auth/ResetIntialConfig", ("UserName", "host"), ("Password", "Host#2026"), ("ConfirmPassword", "Host#2026"));
        Assert.Contains("\"IsSuccess\":true", first);
        // Once a host admin exists, a second setup is refused with 'Already Added', and the setup
        // page then shows an error alert.
        var second = browser.Post("Auth/ResetConfig", "Auth/ResetIntialConfig", ("UserName", "host2"), ("Password", "Host#2026"), ("ConfirmPassword", "Host#2026"));
        Assert.Contains("Already Added", second);
        Assert.Contains("alert-danger", browser.Page("Auth/ResetIntialConfig"));
        // The sign-in page now redirects home and sets the sign-in cookie for the new host admin.
        var signIn = browser.Get("Auth/Index");
        Assert.Equal("/", signIn.Headers.Location.OriginalString);
        Assert.Contains("PanelSignIn=host", string.Join(";", signIn.Headers.GetValues("Set-Cookie")));
        // Change password: the host admin has no e-mail address, so nothing is offered or mailed.
        var admin = panel.As("admin");
        // User 9 is the host admin added above.
        var form = admin.Page("User/ChangePassword?userId=9", true);
        Assert.Contains("value=\"host\"", form);
        Assert.DoesNotContain("SendNewPwd", form);
        Assert.Contains("alert-success", admin.Post("User/ChangePassword", null, ("UserId", "9"), ("UserName", "host"), ("Password", "Host#New-2026"), ("ConfirmPassword", "Host#New-2026"), ("SendNewPwd", "true")));
    }

    [Fact]
    public void PostsWithoutTheAntiForgeryTokenAreRefused()
    {
        // A bare HttpClient sends neither cookie nor token. It follows redirects by default, so a
        // redirect to a page that loads would count as success; the test needs an error status in
        // the end.
        var request = new HttpRequestMessage(HttpMethod.Post, panel.BaseUri + "Setting/PasswordResetPolicy") { Content = new FormUrlEncodedContent(new Dictionary<string, string> { { "PasswordResetPeriod", "15" } }) };
        Assert.False(new HttpClient().Send(request).IsSuccessStatusCode);
        request = new HttpRequestMessage(HttpMethod.Post, panel.BaseUri + "ExchangeMailDisclaimer/AddMailDisclaimer") { Content = new FormUrlEncodedContent(new Dictionary<string, string> { { "OrganizationId", "2" }, { "DisclaimerText", "Sent from Fabrikam." } }) };
        Assert.False(new HttpClient().Send(request).IsSuccessStatusCode);
    }

    [Fact]
    public void PagesHoldTheHiddenLoadingLabel()
    {
        // The label is in the page but hidden, and the pattern lets further style rules follow
        // display:none.
        Assert.Matches("<div id=\"LoadingLabel\" style=\"display:none;[^\"]*\">\\s*<span[^>]*>Loading...</span>", panel.As("admin").Page("CResource/ListCResources"));
    }
}
