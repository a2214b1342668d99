/*
 * Holds the panel's tables in memory as lists, filled once by Load from a JSON file into the
 * static Current. Controllers read Current and take the static Sync lock around their writes. Load
 * also turns each user's seeded password age into a date.
 */
namespace BRARENEX.Web.Data
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using BRARENEX.Web.Models.ControlServer;
    using BRARENEX.Web.Models.CResource;
    using BRARENEX.Web.Models.Exchange;
    using BRARENEX.Web.Models.Organizations;
    using BRARENEX.Web.Models.Plan;
    using BRARENEX.Web.Models.ServerRoles;
    using BRARENEX.Web.Models.Website;
    using Newtonsoft.Json;

    /// <summary>
    /// The panel's own data store: every table the screens read and write, kept in memory and
    /// seeded at start from App_Data/panel.json. Writers lock Sync.
    /// </summary>
    public class PanelStore
    {
        public static PanelStore Current { get; private set; }
        /// <summary>
        /// One lock object for the whole store, shared by every controller that writes.
        /// </summary>
        public static readonly object Sync = new object();

        public PanelSettings Settings { get; set; }
        public List<PanelUser> Users { get; set; }
        public List<PanelServer> Servers { get; set; }
        public List<Organization> Organizations { get; set; }
        public List<ListObjectDetail> ListObjectModes { get; set; }
        public List<ExgMailbox> Mailboxes { get; set; }
        public List<PlanModel> Plans { get; set; }
        public List<CompositeResource> CompositeResources { get; set; }
        public List<EmailTemplate> EmailTemplates { get; set; }
        public List<WebsiteInstallers> Websites { get; set; }
        public List<ControlServersConfiguredOperation> ControlServerOperations { get; set; }
        public List<SharePointServerRole> SharePointRoles { get; set; }
        public List<ExchangeMailDisclaimerModel> MailDisclaimers { get; set; }

        public static void Load(string path)
        {
            // Replaces the whole store; Current is null until this has run.
            Current = JsonConvert.DeserializeObject<PanelStore>(File.ReadAllText(path));
            // A user with PasswordAgeDays 30 gets a PasswordChangedOn of today minus 30 days at
            // load; a user without it keeps the date from the file.
            Current.Users.ForEach(u => u.PasswordChangedOn = u.PasswordAgeDays.HasValue ? DateTime.Today.AddDays(-u.PasswordAgeDays.Value) : u.PasswordChangedOn);
        }
    }

    public class PanelSettings
    {
        public int RecordsPerPage { get; set; }
        public int PasswordResetPeriod { get; set; }
        public int PasswordWarningTime { get; set; }
        public int DefaultLanguageId { get; set; }
        public string APIBasePath { get; set; }
        public string PanelBasePath { get; set; }
        public string SoftaculousPath { get; set; }
        public string HCCandIPath { get; set; }
    }

    public class PanelUser
    {
        public int UserId { get; set; }
        public int ParentUserId { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public DateTime PasswordChangedOn { get; set; }
        /// <summary>In the seed file: how many days before the start the password changed.</summary>
        public int? PasswordAgeDays { get; set; }
        public bool IsAdmin { get; set; }
        public bool IsHostAdmin { get; set; }
        public bool IsCustomer { get; set; }
    }

    public class PanelServer
    {
        public int ServerId { get; set; }
        public string Name { get; set; }
        public string IPAddress { get; set; }
        public string Platform { get; set; }
        public DateTime LicenceExpiresOn { get; set; }
    }

    public class Organization
    {
        public int OrganizationId { get; set; }
        public string Name { get; set; }
        public int LanguageId { get; set; }
        public string OrganizationMSOLId { get; set; }
        public string MailboxDefaultSubOUPath { get; set; }
        public string GroupDefaultSubOUPath { get; set; }
        public string MailContactDefaultSubOUPath { get; set; }
    }

    public class EmailTemplate
    {
        public string TemplateSystemName { get; set; }
        public bool CCtoMe { get; set; }
        /// <summary>
        /// Starts as an empty list, so a template with no UserIds in the file still has a list.
        /// </summary>
        public List<int> UserIds { get; set; } = new List<int>();
    }
}
