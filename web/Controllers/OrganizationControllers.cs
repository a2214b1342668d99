/*
 * Serves the organization, mailbox, plan and composite-resource screens from the shared in-memory
 * PanelStore. Most actions read their rows from Store with LINQ. List actions record paging and
 * sort with Paged and let the model's Page cut the filtered rows. Every post changes or removes
 * stored objects in place under the PanelStore.Sync lock. Answers go back as a view, as a view
 * with a status line from ViewWithStatus, or as the { IsSuccess, ErrorDesc } JSON of Result for
 * script callers.
 */
namespace BRARENEX.Web.Controllers
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using BRARENEX.Web.Data;
    using BRARENEX.Web.Models.CResource;
    using BRARENEX.Web.Models.Exchange;
    using BRARENEX.Web.Models.Organizations;
    using BRARENEX.Web.Models.Plan;
    using BRARENEX.Web.Models.Skype;
    using Stubs;

    public class OrganizationsController : PanelController
    {
        /// <summary>In the organization's language and template when one is given.</summary>
        public ActionResult DefaultRegConfig(int? orId)
        {
            // With no orId the name stays null and LngId falls back to the panel's
            // DefaultLanguageId; with one, the organization's LanguageId wins, and
            // FindOrganization throws if no organization has that id.
            var organization = orId.HasValue ? FindOrganization(orId.Value) : null;
            return View(new ProfileDefaultModel { OrId = orId, OrganizationName = organization?.Name,
                LngId = organization?.LanguageId ?? Store.Settings.DefaultLanguageId });
        }

        public ActionResult ListObjectDetails(int organizationId, string modeName = null, int page = 1, int? pageSize = null, string sortBy = null, string sortOrder = null)
        {
            var model = Paged(new ListObjectDetailsListModel(), page, pageSize, sortBy, sortOrder);
            // A null modeName keeps every mode of the organization; a given one keeps only that
            // exact name, compared case-sensitively.
            model.ListObjectDetails = model.Page(Store.ListObjectModes.Where(m => m.OrganizationId == organizationId && (modeName == null || m.ModeName == modeName)));
            return View(model);
        }

        [HttpPost]
        public ActionResult ToggleListObjectMode(int organizationId, string modeName)
        {
            // First throws when the pair matches no mode; only the flip is made under Sync, and
            // the message follows the new state, so a mode that was off reports ModeEnabled.
            var mode = Store.ListObjectModes.First(m => m.OrganizationId == organizationId && m.ModeName == modeName);
            lock (PanelStore.Sync)
            {
                mode.IsEnabled = !mode.IsEnabled;
            }
            return Result(true, string.Format(T("list-object", mode.IsEnabled ? "ModeEnabled" : "ModeDisabled"), modeName));
        }

        private ProfileDefaultModel SubOUs(Organization organization)
        {
            // Copies the stored paths, so the GET screen and the screen shown again after a save
            // both show what is stored.
            return new ProfileDefaultModel { OrganizationId = organization.OrganizationId, OrganizationName = organization.Name,
                MailboxDefaultSubOUPath = organization.MailboxDefaultSubOUPath, GroupDefaultSubOUPath = organization.GroupDefaultSubOUPath,
                MailContactDefaultSubOUPath = organization.MailContactDefaultSubOUPath };
        }

        public ActionResult DefaultSubOU(int organizationId)
        {
            return View(SubOUs(FindOrganization(organizationId)));
        }

        /// <summary>Saves the chosen sub-OUs; the organization's own OU, which each field shows by default, saves none.</summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DefaultSubOU(ProfileDefaultModel model)
        {
            var organization = FindOrganization(model.OrganizationId);
            // A field still holding the organization's own OU, e.g. "OU=Sales" for an organization
            // named Sales, is stored as null; any other value, empty text included, is stored as
            // posted, and "ou=Sales" does not match.
            var placeholder = "OU=" + organization.Name;
            lock (PanelStore.Sync)
            {
                organization.MailboxDefaultSubOUPath = model.MailboxDefaultSubOUPath == placeholder ? null : model.MailboxDefaultSubOUPath;
                organization.GroupDefaultSubOUPath = model.GroupDefaultSubOUPath == placeholder ? null : model.GroupDefaultSubOUPath;
                organization.MailContactDefaultSubOUPath = model.MailContactDefaultSubOUPath == placeholder ? null : model.MailContactDefaultSubOUPath;
            }
            return ViewWithStatus("DefaultSubOU", SubOUs(organization), true, T("list-organizations", "SubOUSaved"));
        }

        /// <summary>The organization's child OUs in the directory; every OU for organization 0.</summary>
        public ActionResult GetChildOus(int organizationId)
        {
            // Organization 0 skips the lookup and passes a null name to the directory; each OU
            // string is both the value and the display text of its option.
            var ous = DirectoryService.GetChildOus(organizationId == 0 ? null : FindOrganization(organizationId).Name);
            return Json(ous.Select(ou => new { Value = ou, DisplayName = ou }), JsonRequestBehavior.AllowGet);
        }
    }

    public class ExgMailboxController : PanelController
    {
        public ActionResult ListMailboxes(int organizationId, int? mailboxId = null, int page = 1, int? pageSize = null, string sortBy = null, string sortOrder = null)
        {
            var organization = FindOrganization(organizationId);
            // ToList copies references, so the ForEach below writes OrganizationName onto the
            // stored mailboxes themselves.
            var mailboxes = Store.Mailboxes.Where(m => m.OrganizationId == organizationId && (mailboxId == null || m.MailboxId == mailboxId)).ToList();
            mailboxes.ForEach(m => m.OrganizationName = organization.Name);
            var model = Paged(new ExgMailboxesModel(), page, pageSize, sortBy, sortOrder);
            // The size column shows text such as "900 MB" or "1.5 GB", so a sort on it is passed
            // on as the integer MailboxSize key; any other sortBy goes through unchanged.
            model.Mailboxes = model.Page(mailboxes, sortBy == "MailboxSizeStr" ? "MailboxSize" : sortBy);
            ViewBag.OrganizationId = organizationId;
            return View(model);
        }

        [HttpPost]
        public ActionResult EnDisableMailbox(int mailboxId)
        {
            var mailbox = Store.Mailboxes.First(m => m.MailboxId == mailboxId);
            lock (PanelStore.Sync)
            {
                mailbox.IsDisabled = !mailbox.IsDisabled;
            }
            // The message follows the new state: a mailbox that was enabled reports
            // MailboxDisabled with its display name.
            return Result(true, string.Format(T("list-exgmailboxes", mailbox.IsDisabled ? "MailboxDisabled" : "MailboxEnabled"), mailbox.DisplayName));
        }

        [HttpPost]
        public ActionResult DeleteMailbox(int mailboxId)
        {
            lock (PanelStore.Sync)
            {
                // When no mailbox has the id, nothing is removed and the answer still reports
                // success.
                Store.Mailboxes.RemoveAll(m => m.MailboxId == mailboxId);
            }
            return Result(true, T("list-exgmailboxes", "MailboxDeleted"));
        }

        /// <summary>The other mailboxes of the mailbox's organization.</summary>
        public ActionResult GetMbxUsers(int mailboxId)
        {
            // The mailbox itself is left out of the list it is offered.
            var organizationId = Store.Mailboxes.First(m => m.MailboxId == mailboxId).OrganizationId;
            return Json(Store.Mailboxes.Where(m => m.OrganizationId == organizationId && m.MailboxId != mailboxId)
                .Select(m => new { m.DisplayName, m.EmailAddress }), JsonRequestBehavior.AllowGet);
        }
    }

    public class PlanController : PanelController
    {
        public ActionResult PlanDetails(int planId)
        {
            var plan = Store.Plans.First(p => p.PlanId == planId);
            var stats = plan.ResourceStats;
            // The totals are written onto the stored plan and count 0 for a null list; e.g. three
            // resource stats and no composite list give 3 and 0.
            stats.TotalResourceStatsRecords = stats.ResourceStats?.Count ?? 0;
            stats.TotalCompositeResourceStatsRecords = stats.CompositeResourceStats?.Count ?? 0;
            return View(plan);
        }
    }

    public class CResourceController : PanelController
    {
        public ActionResult ListCResources(int? compositeResourceId = null, int page = 1, int? pageSize = null, string sortBy = null, string sortOrder = null)
        {
            var model = Paged(new CResourcesModel(), page, pageSize, sortBy, sortOrder);
            model.CompositeResources = model.Page(Store.CompositeResources.Where(c => compositeResourceId == null || c.CompositeResourceId == compositeResourceId));
            return View(model);
        }

        [HttpPost]
        public ActionResult Delete(int compositeResourceId)
        {
            lock (PanelStore.Sync)
            {
                Store.CompositeResources.RemoveAll(c => c.CompositeResourceId == compositeResourceId);
            }
            return Result(true, T("cres-mgr", "CRDeleted"));
        }

        private DefaultCResourceModel Defaults()
        {
            // Gives the view the live, unpaged store list, so the screen after a save shows the
            // IsDefault values just written.
            return new DefaultCResourceModel { CResources = new CResourcesModel { CompositeResources = Store.CompositeResources } };
        }

        public ActionResult DefaultCResourceSettings()
        {
            return View(Defaults());
        }

        /// <summary>
        /// One id a row, in the rows' order (empty: no default): the chosen resource becomes its
        /// row's default and the others of the row not.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DefaultCResourceSettings([Bind(Prefix = "DefalutCRIds[]")] string[] defaultIds)
        {
            // A post with no ids binds null; as an empty array it changes no row.
            defaultIds = defaultIds ?? new string[0];
            lock (PanelStore.Sync)
            {
                // Rows come in display order, by RoleDisplayIndex and then CRDisplayIndex, grouped
                // by category and primary resource, each group placed where its first member
                // falls. The posted ids are matched to rows by position, so they must follow this
                // order.
                var rows = Store.CompositeResources.OrderBy(r => r.RoleDisplayIndex).ThenBy(cr => cr.CRDisplayIndex)
                    .GroupBy(cr => new { cr.CategoryName, cr.PrimaryResource }).ToList();
                // Only as many rows as ids are touched; e.g. ids ["7", ""] make resource 7 the
                // default of row 0, clear all of row 1 because no id prints as empty text, and
                // leave row 2 as it was.
                for (var i = 0; i < rows.Count && i < defaultIds.Length; i++)
                {
                    foreach (var resource in rows[i])
                    {
                        resource.IsDefault = resource.CompositeResourceId.ToString() == defaultIds[i];
                    }
                }
            }
            return ViewWithStatus("DefaultCResourceSettings", Defaults(), true, T("cres-mgr", "DefaultsSaved"));
        }
    }
}
