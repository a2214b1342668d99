/*
 * Checks the advanced mail settings of e-mail templates, their recipient lists, the booking
 * delegates of a resource mailbox and the mail disclaimer form against the running panel. Each
 * test saves through a post, then reloads the form or list to see the stored values. The template
 * settings and the added disclaimer stay on the shared server for later tests.
 */
using Xunit;

namespace Panel.Tests;

/// <summary>Advance mail settings, template recipients, booking delegates, mail disclaimer.</summary>
[Collection("panel")]
public class MailTests(PanelFixture panel)
{
    [Fact]
    public void AdvanceMailSettingsSearchUsersAPageAtATimeAndSaveThem()
    {
        var admin = panel.As("admin");
        // User 3 is not selected yet, and the script pages the user picker ten at a time.
        var settings = admin.Page("EmailTemplate/ConfigureMultiSelectList?templateSystemName=PasswordReset");
        Assert.DoesNotContain("id=\"UsersList_3\"", settings);
        Assert.Contains("var pageSize = \"10\";", settings);
        // Entries come as name:id. The upper-case term still finds a user whose name is lower
        // case, and the other users named in the test are left out.
        var found = admin.Page("User/ListUsersForSeletion?pageNumber=1&pageSize=10&searchParam=ER&directChild=true&customersOnly=", true);
        Assert.Contains("value=\"erin:6\"", found);
        Assert.DoesNotContain("carol", found);
        Assert.DoesNotContain("frank", found);
        // With two per page, the first page shows user 2 and links to page 3, where user 6 turns
        // up.
        var firstPage = admin.Page("User/ListUsersForSeletion?pageNumber=1&pageSize=2&searchParam=&directChild=true&customersOnly=", true);
        Assert.Contains("value=\"alice:2\"", firstPage);
        Assert.Contains("javascript:LoadPage(3);", firstPage);
        Assert.Contains("value=\"erin:6\"", admin.Page("User/ListUsersForSeletion?pageNumber=3&pageSize=2&searchParam=&directChild=true&customersOnly=", true));
        // UsersList[] repeats once per chosen id, the way jQuery posts an array.
        Assert.Contains("\"IsSuccess\":true", admin.Post("EmailTemplate/SaveAdvanceMailSettings", null, ("TemplateSystemName", "PasswordReset"), ("UsersList[]", "3"), ("UsersList[]", "6"), ("CCtoMe", "True")));
        // The saved users come back as UsersList_<id> fields, and the CC flag comes back as a
        // hidden field.
        settings = admin.Page("EmailTemplate/ConfigureMultiSelectList?templateSystemName=PasswordReset");
        Assert.Contains("id=\"UsersList_3\"", settings);
        Assert.Contains("id=\"UsersList_6\"", settings);
        Assert.Contains("id=\"CCtoMe\" name=\"CCtoMe\" type=\"hidden\" value=\"True\"", settings);
    }

    [Fact]
    public void RecipientsListFollowsTheSavedSettings()
    {
        var admin = panel.As("admin");
        // InvoiceCreated starts with no recipients.
        Assert.Contains("The template has no recipients.", admin.Page("EmailTemplate/RecipientsList?templateSystemName=InvoiceCreated", true));
        admin.Post("EmailTemplate/SaveAdvanceMailSettings", null, ("TemplateSystemName", "InvoiceCreated"), ("UsersList[]", "4"));
        // After user 4 is saved, the list shows that user's name and address and leaves out user
        // 2.
        var recipients = admin.Page("EmailTemplate/RecipientsList?templateSystemName=InvoiceCreated", true);
        Assert.Contains("<td>carol</td><td>carol@fabrikam.example</td>", recipients);
        Assert.DoesNotContain("alice", recipients);
    }

    [Fact]
    public void BookingDelegatesAreStoredAndAllSendersClearsThem()
    {
        var admin = panel.As("admin");
        // Mailbox 3 starts with all senders allowed, and its form is the full container.
        var form = admin.Page("ExchangeResourceMailbox/ResourceBookingDelagates?mailboxId=3");
        Assert.Matches("<div id=\"addupdateexgmailboxcontainer\">\\s*<div id=\"sonb\">", form);
        Assert.Contains("id=\"IsAllSender\" value=\"true\" checked", form);
        Assert.Contains("adele@contoso.example", admin.Page("ExgMailbox/GetMbxUsers?mailboxId=3"));
        Assert.DoesNotContain("diego", admin.Page("ExgMailbox/GetMbxUsers?mailboxId=3"));
        // Two RecipientsAddresses fields post the chosen delegates.
        var saved = admin.Post("ExchangeResourceMailbox/SaveResourceBookingDelagates", null, ("MailboxId", "3"), ("IsAllDelegates", "true"),
            ("RecipientsAddresses", "adele@contoso.example"), ("RecipientsAddresses", "isaiah@contoso.example"));
        // The answer is a confirmation partial that lists each delegate by display name and
        // address, instead of the form container.
        Assert.Contains("The booking delegates have been saved.", saved);
        Assert.Contains("<p>Adele Vance (adele@contoso.example)</p>", saved);
        Assert.DoesNotContain("<div id=\"addupdateexgmailboxcontainer\">", saved);
        Assert.Contains("id=\"bookindelgatesUpdate\"", saved);
        // Reloaded, the form keeps the delegates option and each address.
        form = admin.Page("ExchangeResourceMailbox/ResourceBookingDelagates?mailboxId=3", true);
        Assert.Contains("id=\"IsAllDelegates\" value=\"true\" checked", form);
        Assert.Contains("value=\"isaiah@contoso.example\" id=\"RecipientsAddresses\"", form);
        // Choosing all senders clears the stored delegates, so no address field is rendered.
        admin.Post("ExchangeResourceMailbox/SaveResourceBookingDelagates", null, ("MailboxId", "3"), ("IsAllSender", "true"));
        form = admin.Page("ExchangeResourceMailbox/ResourceBookingDelagates?mailboxId=3", true);
        Assert.Contains("id=\"IsAllSender\" value=\"true\" checked", form);
        Assert.DoesNotContain("id=\"RecipientsAddresses\"", form);
    }

    [Fact]
    public void MailDisclaimerAddsUpdatesAndNeedsItsText()
    {
        var admin = panel.As("admin");
        // The form posts back to itself with an anti-forgery token and loads the sender locations
        // from its data-url.
        var form = admin.Page("ExchangeMailDisclaimer/AddMailDisclaimer?organizationId=2", true);
        Assert.Contains("action=\"/ExchangeMailDisclaimer/AddMailDisclaimer", form);
        Assert.Contains("name=\"__RequestVerificationToken\"", form);
        Assert.Contains("data-url=\"/ExchangeBlockedDomainRule/GetExchangeBlockedDomainRuleRecipientLocation?searchString=exchangediscalimersenderlocation\"", form);
        // The searchString picks the list: the sender locations, the one-item list for outside
        // senders, or, when empty, the full list that includes ExternalPartner.
        Assert.Contains("{\"Value\":\"NotInOrganization\",\"DisplayName\":\"Outside the organization\"}", admin.Page("ExchangeBlockedDomainRule/GetExchangeBlockedDomainRuleRecipientLocation?searchString=exchangediscalimersenderlocation"));
        Assert.Equal("[{\"Value\":\"InOrganizationalUnit\",\"DisplayName\":\"Inside the organizational unit\"}]", admin.Page("ExchangeBlockedDomainRule/GetExchangeBlockedDomainRuleRecipientLocation?searchString=exchangediscalimeroutsenderrecipientlocation"));
        Assert.Contains("ExternalPartner", admin.Page("ExchangeBlockedDomainRule/GetExchangeBlockedDomainRuleRecipientLocation?searchString="));
        // This holds the page whose anti-forgery token each post reuses.
        const string token = "ExchangeMailDisclaimer/AddMailDisclaimer?organizationId=2";
        // Empty text is refused with a message.
        var empty = admin.Post("ExchangeMailDisclaimer/AddMailDisclaimer", token, ("OrganizationId", "2"), ("DisclaimerId", "0"), ("IsUpdate", "False"), ("DisclaimerText", ""));
        Assert.Contains("Enter the disclaimer text.", empty);
        var added = admin.Post("ExchangeMailDisclaimer/AddMailDisclaimer", token, ("OrganizationId", "2"), ("DisclaimerId", "0"), ("IsUpdate", "False"), ("DisplayName", "Fabrikam IOU_EP Disclaimer"),
            ("SenderLocation", "InOrganizationalUnit"), ("RecipientLocation", "ExternalPartner"), ("FallbackAction", "Reject"), ("DisclaimerText", "Sent from Fabrikam."), ("Location", "Prepend"));
        Assert.Contains("The mail disclaimer has been added.", added);
        // The new id is read back from the hidden DisclaimerId field of the answer.
        var id = System.Text.RegularExpressions.Regex.Match(added, "id=\"DisclaimerId\" name=\"DisclaimerId\" value=\"(\\d+)\"").Groups[1].Value;
        // The update posts no sender or recipient location.
        admin.Post("ExchangeMailDisclaimer/AddMailDisclaimer", token, ("OrganizationId", "2"), ("DisclaimerId", id), ("IsUpdate", "True"), ("DisplayName", "Fabrikam IOU_EP Disclaimer"),
            ("FallbackAction", "Wrap"), ("DisclaimerText", "Sent from Fabrikam, updated."), ("Location", "Append"));
        form = admin.Page($"ExchangeMailDisclaimer/AddMailDisclaimer?organizationId=2&disclaimerId={id}", true);
        Assert.Contains("Sent from Fabrikam, updated.", form);
        Assert.Contains("value=\"Append\" checked", form);
        // The recipient location kept from the add is shown disabled on the edit form.
        Assert.Contains("data-selvalue=\"ExternalPartner\" disabled", form);
        Assert.Contains("Update Mail Disclaimer", form);
        // A refused update re-renders the form with the recipient location still disabled.
        var refused = admin.Post("ExchangeMailDisclaimer/AddMailDisclaimer", token, ("OrganizationId", "2"), ("DisclaimerId", id), ("IsUpdate", "True"), ("DisclaimerText", ""), ("Location", "Append"));
        Assert.Contains("Enter the disclaimer text.", refused);
        Assert.Contains("data-selvalue=\"ExternalPartner\" disabled", refused);
    }
}
