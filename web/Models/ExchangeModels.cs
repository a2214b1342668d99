/*
 * Defines the mailbox, recipient and disclaimer models, the advanced mail-setting rows and the
 * SharePoint role settings form. ExgMailbox derives its size, type and status texts from stored
 * fields. SharePointServerRole carries the validation messages its save action returns, and its
 * JSON-ignored members are filled per request rather than stored.
 */
namespace BRARENEX.Web.Models.Exchange
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using BRARENEX.Web.Models.Shared;
    using Newtonsoft.Json;

    public class ExgMailboxesModel : PagedListModel
    {
        public List<ExgMailbox> Mailboxes { get; set; }
    }

    public class ExgMailbox
    {
        public int MailboxId { get; set; }
        public int OrganizationId { get; set; }
        public string DisplayName { get; set; }
        public string EmailAddress { get; set; }
        /// <summary>Megabytes.</summary>
        public int MailboxSize { get; set; }
        public string MailboxType { get; set; }
        public bool IsDisabled { get; set; }
        public bool IsAccessDenied { get; set; }
        public int ServerRoleId { get; set; }
        /// <summary>For a resource mailbox: who may book it; empty for all senders.</summary>
        public List<string> BookingDelegates { get; set; } = new List<string>();
        [JsonIgnore]
        public string OrganizationName { get; set; }
        /// <summary>
        /// 1024 MB or more shows in gigabytes with up to two decimals: 1536 gives "1.5 GB", 2048
        /// gives "2 GB", 1023 gives "1023 MB".
        /// </summary>
        public string MailboxSizeStr => MailboxSize >= 1024 ? (MailboxSize / 1024.0).ToString("0.##") + " GB" : MailboxSize + " MB";
        /// <summary>
        /// Only the exact text "Resource" counts as a resource mailbox; every other value shows as
        /// a user mailbox.
        /// </summary>
        public string MailboxTypeDisplay => MailboxType == "Resource" ? "Resource mailbox" : "User mailbox";
        public string MailboxStatus => IsDisabled ? "Disabled" : "Enabled";
    }

    public class UserMailboxRecipientsModel
    {
        public int MailboxId { get; set; }
        public string OrganizationMSOLId { get; set; }
        public List<ExchangeRecipient> ExchangeRecipients { get; set; }
        public bool AllBookInPolicy { get; set; }
        public bool AcceptOrDeclineBookingRequestsAutomatically { get; set; }
        public bool AllRequestInPolicy { get; set; }
        public bool ForwardToDelegates { get; set; }
    }

    public class ExchangeRecipient
    {
        public string DisplayName { get; set; }
        public string EmailAddress { get; set; }
    }

    public class ExchangeMailDisclaimerModel : BaseModel
    {
        public int OrganizationId { get; set; }
        public int DisclaimerId { get; set; }
        public bool IsUpdate { get; set; }
        public string DisplayName { get; set; }
        public string SenderLocation { get; set; }
        public string RecipientLocation { get; set; }
        public string FallbackAction { get; set; }
        public string PrependSubject { get; set; }

        [Required(ErrorMessage = "Enter the disclaimer text.")]
        public string DisclaimerText { get; set; }

        /// <summary>Append or Prepend.</summary>
        public string Location { get; set; }
    }
}

namespace BRARENEX.Web.Models.MailSettings
{
    using System.Collections.Generic;

    public class AdvanceMailSettingsModel
    {
        public string TemplateSystemName { get; set; }
        public bool CCtoMe { get; set; }
        public List<AdvanceMailSettingsUser> Users { get; set; }
    }

    public class AdvanceMailSettingsUser
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        /// <summary>The user is one of the template's recipients.</summary>
        public bool AdvanceSettingsFlag { get; set; }
    }
}

namespace BRARENEX.Web.Models.ServerRoles
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    using Newtonsoft.Json;

    /// <summary>A server's SharePoint role settings.</summary>
    public class SharePointServerRole
    {
        public int ServerId { get; set; }
        public int RoleId { get; set; }
        public string HostName { get; set; }
        public string AdminUserName { get; set; }
        public string AdminUserPassword { get; set; }
        public string SelectedSharePointServerType { get; set; }
        [JsonIgnore]
        public IEnumerable<SelectListItem> SharepointServerTypes { get; set; }
        public string DefaultWebApp { get; set; }
        public string WebApplicationName { get; set; }
        public bool IsHAModeEnabled { get; set; }
        /// <summary>Comma-separated.</summary>
        public string HAServerIPAddressesList { get; set; }

        [RegularExpression(@"^((25[0-5]|2[0-4]\d|1?\d?\d)\.){3}(25[0-5]|2[0-4]\d|1?\d?\d)$", ErrorMessage = "Enter a valid IP address.")]
        [JsonIgnore]
        public string ServerIPAddress { get; set; }

        /// <summary>The chosen domain controllers, comma-separated, by priority.</summary>
        [Required(ErrorMessage = "Enter the domain controller.")]
        public string DomainController { get; set; }

        [Required(ErrorMessage = "Enter the domain admin.")]
        public string ADAdmin { get; set; }

        [Required(ErrorMessage = "Enter the administrator password.")]
        [DataType(DataType.Password)]
        public string ADAdminPassword { get; set; }

        /// <summary>
        /// The four required fields below give the first error that the save action returns.
        /// </summary>
        [Required(ErrorMessage = "Choose the root organizational unit.")]
        public string RootOu { get; set; }
    }
}

namespace BRARENEX.Web.Models.ServerRoles
{
    public enum SharePointServerTypes
    {
        /// <summary>
        /// Each name also serves as the key of its localized label.
        /// </summary>
        SharePoint2013,
        SharePoint2016,
        SharePoint2019
    }
}
