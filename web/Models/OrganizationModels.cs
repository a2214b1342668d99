/*
 * Defines the models behind the organization, list-object, plan, composite-resource, website
 * application and control-server screens, together with the rows the store keeps for them. Paged
 * list models extend PagedListModel and carry their page of rows. Some properties are derived from
 * stored fields or marked JSON-ignored, since the controllers fill them per request.
 */
namespace BRARENEX.Web.Models.Skype
{
    using BRARENEX.Web.Models.Shared;

    public class ProfileDefaultModel : BaseModel
    {
        /// <summary>
        /// Used by the registration-defaults screen, where a null OrId means no organization;
        /// OrganizationId and the sub-OU paths serve the sub-OU screen.
        /// </summary>
        public int? OrId { get; set; }
        public int LngId { get; set; }
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public string MailboxDefaultSubOUPath { get; set; }
        public string GroupDefaultSubOUPath { get; set; }
        public string MailContactDefaultSubOUPath { get; set; }
    }
}

namespace BRARENEX.Web.Models.Organizations
{
    using System.Collections.Generic;
    using BRARENEX.Web.Models.Shared;

    public class ListObjectDetailsListModel : PagedListModel
    {
        public List<ListObjectDetail> ListObjectDetails { get; set; }
    }

    /// <summary>One list-object mode of an organization.</summary>
    public class ListObjectDetail
    {
        public int OrganizationId { get; set; }
        public string ModeName { get; set; }
        public bool IsEnabled { get; set; }
        /// <summary>
        /// The image file for the state: "enabled.png" or "disabled.png".
        /// </summary>
        public string ListObjectStatus => IsEnabled ? "enabled.png" : "disabled.png";
    }
}

namespace BRARENEX.Web.Models.Plan
{
    using BRARENEX.Web.Models.Shared;

    public class PlanModel
    {
        public int PlanId { get; set; }
        public string PlanName { get; set; }
        /// <summary>
        /// PlanDetails fills its two record totals before the plan is shown.
        /// </summary>
        public ResourceStatsListModel ResourceStats { get; set; }
    }
}

namespace BRARENEX.Web.Models.CResource
{
    using System.Collections.Generic;
    using BRARENEX.Web.Models.Shared;

    public class CResourcesModel : PagedListModel
    {
        public List<CompositeResource> CompositeResources { get; set; }
    }

    public class DefaultCResourceModel : BaseModel
    {
        public CResourcesModel CResources { get; set; }
    }

    /// <summary>A composite resource: a bundle offered under one primary resource of a category.</summary>
    public class CompositeResource
    {
        public int CompositeResourceId { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// CategoryName together with PrimaryResource groups resources into one row of the defaults
        /// screen.
        /// </summary>
        public string CategoryName { get; set; }
        public string CategoryDisplayName { get; set; }
        public string PrimaryResource { get; set; }
        /// <summary>
        /// Rows and the resources in them are ordered by RoleDisplayIndex, then CRDisplayIndex.
        /// </summary>
        public int RoleDisplayIndex { get; set; }
        public int CRDisplayIndex { get; set; }
        /// <summary>
        /// Set by the defaults screen's save, which marks the chosen resource of a row and clears
        /// the others in it.
        /// </summary>
        public bool IsDefault { get; set; }
        public string DisplayNameToShow => DisplayName;
    }
}

namespace BRARENEX.Web.Models.Website
{
    using System.Collections.Generic;

    public class ApplicationsModel
    {
        public int WebsiteId { get; set; }
        public int OwnerId { get; set; }
        public string SoftaculousPath { get; set; }
        public string HCCandIPath { get; set; }
    }

    /// <summary>An application an installer offers; href and logo are relative to the installer's path.</summary>
    public class TopApps
    {
        public string name { get; set; }
        public string href { get; set; }
        public string logo { get; set; }
        public int appCount { get; set; }
    }

    /// <summary>A website and the application installers configured for it.</summary>
    public class WebsiteInstallers
    {
        public int WebsiteId { get; set; }
        public int OwnerId { get; set; }
        public bool IsSiteproConfigure { get; set; }
        /// <summary>
        /// When this is true the applications screen lists SoftaculousApps instead of HCCandIApps.
        /// </summary>
        public bool IsSoftaculousConfigure { get; set; }
        public bool IsHCCandIAppsConfigure { get; set; }
        /// <summary>Softaculous's top apps; null when it gives no list.</summary>
        public List<TopApps> SoftaculousApps { get; set; }
        /// <summary>The panel's own installer's apps; null when it gives no list.</summary>
        public List<TopApps> HCCandIApps { get; set; }
    }
}

namespace BRARENEX.Web.Models.ControlServer
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class ControlServersConfiguredOperationsModel
    {
        public int ControlServerId { get; set; }
        public List<ControlServersConfiguredOperation> ControlServersConfiguredOperation { get; set; }
    }

    /// <summary>An operation as one control server has it configured.</summary>
    public class ControlServersConfiguredOperation
    {
        public int ControlServerOperationId { get; set; }
        public int ControlServerId { get; set; }
        public string OperationName { get; set; }
        public string OperationDisplayName { get; set; }
        public int RoleId { get; set; }
        public bool IsConfigured { get; set; }
        public bool IsHidden { get; set; }
        public bool IsTimeRequire { get; set; }
        public int StartTime { get; set; }
        /// <summary>Minutes between runs.</summary>
        public int Interval { get; set; }
        public List<int> IntervalValues { get; set; } = new List<int>();
        /// <summary>
        /// Null until the operation is triggered, unless the seed gives a time.
        /// </summary>
        public DateTime? LastRunTime { get; set; }
        public string OperationStatus { get; set; }
        /// <summary>Configured on another control server.</summary>
        [JsonIgnore]
        public bool IsAssignToAnyServer { get; set; }
    }
}
