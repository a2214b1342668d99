/*
 * Handles email template recipients, booking delegates for resource mailboxes, organization mail
 * disclaimers, and the location choices for blocked-domain rules. Each action finds its record in
 * the shared store, and First throws when no record matches. Changes happen under PanelStore.Sync
 * and are then shown again with a status message. The disclaimer form relies on a stored IsUpdate
 * flag to tell later posts to update rather than add.
 */
namespace BRARENEX.Web.Controllers
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using BRARENEX.Web.Data;
    using BRARENEX.Web.Models.Exchange;
    using BRARENEX.Web.Models.MailSettings;
    using BRARENEX.Web.Models.Shared;

    public class EmailTemplateController : PanelController
    {
        private EmailTemplate Find(string templateSystemName)
        {
            return Store.EmailTemplates.First(t => t.TemplateSystemName == templateSystemName);
        }

        /// <summary>The template's advance mail settings: the users it also goes to, and whether to copy the sender.</summary>
        public ActionResult ConfigureMultiSelectList(string templateSystemName)
        {
            var template = Find(templateSystemName);
            ViewBag.HideSearch = "false";
            ViewBag.ControllerAction = "";
            ViewBag.CustomersOnly = false;
            ViewBag.ContainerName = "";
            return View(new AdvanceMailSettingsModel { TemplateSystemName = template.TemplateSystemName, CCtoMe = template.CCtoMe,
                Users = Store.Users.Select(u => new AdvanceMailSettingsUser { UserId = u.UserId, UserName = u.UserName, AdvanceSettingsFlag = template.UserIds.Contains(u.UserId) }).ToList() });
        }

        [HttpPost]
        public ActionResult SaveAdvanceMailSettings(string templateSystemName, [Bind(Prefix = "UsersList[]")] int[] usersList, bool ccToMe = false)
        {
            var template = Find(templateSystemName);
            lock (PanelStore.Sync)
            {
                // No posted list stores an empty one. Duplicates are dropped, so 3, 3, 5 becomes
                // 3, 5, and the whole list is replaced.
                template.UserIds = (usersList ?? new int[0]).Distinct().ToList();
                template.CCtoMe = ccToMe;
            }
            return Result(true, T("billing-config", "SettingsSaved"));
        }

        public ActionResult RecipientsList(string templateSystemName)
        {
            var template = Find(templateSystemName);
            // Recipients follow the store's user order, and ids with no matching user are left
            // out.
            return PartialView(new TemplateModel { TemplateSystemName = templateSystemName,
                Recipients = Store.Users.Where(u => template.UserIds.Contains(u.UserId)).Select(u => new Recipient { UserName = u.UserName, EmailAddress = u.Email }).ToList() });
        }
    }

    public class ExchangeResourceMailboxController : PanelController
    {
        private UserMailboxRecipientsModel Delegates(ExgMailbox mailbox)
        {
            var organization = FindOrganization(mailbox.OrganizationId);
            return new UserMailboxRecipientsModel { MailboxId = mailbox.MailboxId, OrganizationMSOLId = organization.OrganizationMSOLId,
                ExchangeRecipients = mailbox.BookingDelegates.Select(address => new ExchangeRecipient { EmailAddress = address,
                    DisplayName = Store.Mailboxes.FirstOrDefault(m => m.EmailAddress == address)?.DisplayName ?? address }).ToList() };
        }

        public ActionResult ResourceBookingDelagates(int mailboxId)
        {
            return View(Delegates(Store.Mailboxes.First(m => m.MailboxId == mailboxId)));
        }

        /// <summary>Stores who may book the mailbox; nobody in particular when all senders may.</summary>
        [HttpPost]
        public ActionResult SaveResourceBookingDelagates(int mailboxId, bool isAllSender = false, string[] recipientsAddresses = null)
        {
            var mailbox = Store.Mailboxes.First(m => m.MailboxId == mailboxId);
            lock (PanelStore.Sync)
            {
                // When all senders may book, any posted addresses are ignored and the list is
                // emptied.
                mailbox.BookingDelegates = isAllSender ? new List<string>() : (recipientsAddresses ?? new string[0]).Distinct().ToList();
            }
            return ViewWithStatus("ResourceBookingDelagates", Delegates(mailbox), true, T("edit-mailbox", "DelegatesSaved"));
        }
    }

    public class ExchangeMailDisclaimerController : PanelController
    {
        public ActionResult AddMailDisclaimer(int organizationId, int? disclaimerId)
        {
            // A disclaimer is found only if it belongs to the given organization. Otherwise, or
            // with no id, a new form is shown.
            var disclaimer = Store.MailDisclaimers.FirstOrDefault(d => d.DisclaimerId == disclaimerId && d.OrganizationId == organizationId);
            if (disclaimer != null)
            {
                // The flag is set on the stored disclaimer itself, so the post that follows
                // updates it.
                disclaimer.IsUpdate = true;
                return View(disclaimer);
            }
            return View(new ExchangeMailDisclaimerModel { OrganizationId = organizationId, DisplayName = FindOrganization(organizationId).Name });
        }

        /// <summary>Adds the disclaimer, or updates it; its sender and recipient stay as they were added.</summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult AddMailDisclaimer(ExchangeMailDisclaimerModel model)
        {
            var isUpdate = model.IsUpdate;
            // When adding, the posted model itself becomes the stored disclaimer.
            var disclaimer = isUpdate ? Store.MailDisclaimers.First(d => d.DisclaimerId == model.DisclaimerId) : model;
            if (!ModelState.IsValid)
            {
                // The disabled location selects are not posted: show the stored ones.
                model.SenderLocation = disclaimer.SenderLocation;
                model.RecipientLocation = disclaimer.RecipientLocation;
                return ViewWithStatus("AddMailDisclaimer", model, false, FirstError());
            }
            lock (PanelStore.Sync)
            {
                if (!isUpdate)
                {
                    // DefaultIfEmpty makes the first disclaimer's id 0 + 1 = 1.
                    disclaimer.DisclaimerId = Store.MailDisclaimers.Select(d => d.DisclaimerId).DefaultIfEmpty().Max() + 1;
                    // Marked as an update so that saving the same form again does not add it
                    // twice.
                    disclaimer.IsUpdate = true;
                    Store.MailDisclaimers.Add(disclaimer);
                }
                // Only these five fields are copied over from the post.
                disclaimer.DisplayName = model.DisplayName;
                disclaimer.DisclaimerText = model.DisclaimerText;
                disclaimer.PrependSubject = model.PrependSubject;
                disclaimer.FallbackAction = model.FallbackAction;
                disclaimer.Location = model.Location;
            }
            return ViewWithStatus("AddMailDisclaimer", disclaimer, true, T("add-maildisclaimer", isUpdate ? "DisclaimerUpdated" : "DisclaimerAdded"));
        }
    }

    public class ExchangeBlockedDomainRuleController : PanelController
    {
        private static readonly string[] SenderLocations = { "InOrganizationalUnit", "NotInOrganization" };
        private static readonly string[] OutsideSenderRecipientLocations = { "InOrganizationalUnit" };
        private static readonly string[] RecipientLocations = { "NotInOrganization", "InOrganization", "ExternalPartner", "ExternalNonPartner" };

        /// <summary>
        /// The sender scopes, the recipient scopes for a sender outside the organization, or
        /// (for any other search) the recipient scopes for a sender inside it.
        /// </summary>
        public ActionResult GetExchangeBlockedDomainRuleRecipientLocation(string searchString)
        {
            // "exchangediscalimersenderlocation" gives the two sender scopes.
            // "exchangediscalimeroutsenderrecipientlocation" or "NotInOrganization" gives
            // InOrganizationalUnit alone, and any other value, null included, gives the four
            // recipient scopes.
            var scopes = searchString == "exchangediscalimersenderlocation" ? SenderLocations
                : searchString == "exchangediscalimeroutsenderrecipientlocation" || searchString == "NotInOrganization" ? OutsideSenderRecipientLocations
                : RecipientLocations;
            // Each scope key is paired with its text from the location section. AllowGet lets a
            // GET request receive the JSON.
            return Json(scopes.Select(s => new { Value = s, DisplayName = T("location", s) }), JsonRequestBehavior.AllowGet);
        }
    }
}
