/*
 * Serves the website applications screen, the control-server operations, the SharePoint role
 * settings and a few directory and SharePoint lookups for script callers. Store lookups use First,
 * which throws when nothing matches. Changes to stored operations and roles are made under
 * PanelStore.Sync. JSON answers either use Result's { IsSuccess, ErrorDesc } shape or anonymous
 * objects whose property names the calling scripts read.
 */
namespace BRARENEX.Web.Controllers
{
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Data;
    using BRARENEX.Web.Models.ControlServer;
    using BRARENEX.Web.Models.ServerRoles;
    using BRARENEX.Web.Models.Website;
    using Newtonsoft.Json;
    using Stubs;

    public class WebsitesController : PanelController
    {
        /// <summary>The applications that the installers configured for the website offer.</summary>
        public ActionResult Applications(int websiteId)
        {
            var website = Store.Websites.First(w => w.WebsiteId == websiteId);
            var settings = Store.Settings;
            ViewBag.APIBasePath = settings.APIBasePath;
            ViewBag.PanelBasePath = settings.PanelBasePath;
            ViewBag.IsSiteproConfigure = website.IsSiteproConfigure;
            ViewBag.IsSoftaculousConfigure = website.IsSoftaculousConfigure;
            ViewBag.IsHCCandIAppsConfigure = website.IsHCCandIAppsConfigure;
            // When Softaculous is configured its apps are listed; otherwise the panel's own
            // installer's apps are, which may be null.
            ViewBag.Apps = website.IsSoftaculousConfigure ? website.SoftaculousApps : website.HCCandIApps;
            return View(new ApplicationsModel { WebsiteId = website.WebsiteId, OwnerId = website.OwnerId,
                SoftaculousPath = settings.SoftaculousPath, HCCandIPath = settings.HCCandIPath });
        }
    }

    public class ControlServerController : PanelController
    {
        private ControlServersConfiguredOperation Find(string taskName, int controlServerId)
        {
            // Matches on both the operation name and the server, so the same operation on another
            // control server is a different row.
            return Store.ControlServerOperations.First(o => o.OperationName == taskName && o.ControlServerId == controlServerId);
        }

        /// <summary>The page that hosts the operations partial: its script reads the server from the hidden ControlServerId.</summary>
        public ActionResult Index(int controlServerId)
        {
            return View(controlServerId);
        }

        public ActionResult ManageGeneralOperationPartial(int controlServerId)
        {
            var operations = Store.ControlServerOperations.Where(o => o.ControlServerId == controlServerId).ToList();
            // Marks each of this server's operations that another server has configured under the
            // same name; e.g. if server 2 has Backup configured, Backup on server 1 shows
            // IsAssignToAnyServer true. This is written onto the stored objects.
            operations.ForEach(o => o.IsAssignToAnyServer = Store.ControlServerOperations.Any(other =>
                other.OperationName == o.OperationName && other.ControlServerId != controlServerId && other.IsConfigured));
            return View(new ControlServersConfiguredOperationsModel { ControlServerId = controlServerId, ControlServersConfiguredOperation = operations });
        }

        /// <summary>Records a run of the operation on the control server now.</summary>
        public ActionResult TriggerTask(string taskName, int controlServerId)
        {
            var operation = Find(taskName, controlServerId);
            // An unconfigured operation is answered with a failure and left unchanged.
            if (!operation.IsConfigured)
            {
                return Result(false, string.Format(T("control-server", "NotConfigured"), operation.OperationDisplayName));
            }
            lock (PanelStore.Sync)
            {
                // Local server time, read back by RefreshStatus.
                operation.LastRunTime = DateTime.Now;
                operation.OperationStatus = T("control-server", "Triggered");
            }
            return Result(true, string.Format(T("control-server", "TaskTriggered"), operation.OperationDisplayName));
        }

        public ActionResult RefreshStatus(string taskName, int controlServerId, string flag)
        {
            var operation = Find(taskName, controlServerId);
            return Json(new { lastRunTime = operation.LastRunTime.ToHCDateString(true), operation.OperationStatus }, JsonRequestBehavior.AllowGet);
        }
    }

    public class ServerRolesController : PanelController
    {
        public ActionResult SharePointServerRoleSettings(int serverId, int roleId)
        {
            var server = Store.Servers.First(s => s.ServerId == serverId);
            // A pair with no stored role gets a new, unsaved role, so the form opens empty; it is
            // only stored once SaveSharepointSettings posts it.
            var role = Store.SharePointRoles.FirstOrDefault(r => r.ServerId == serverId && r.RoleId == roleId) ?? new SharePointServerRole { ServerId = serverId, RoleId = roleId };
            // One option per SharePointServerTypes name; the value is the raw name and the text is
            // its localized label.
            role.SharepointServerTypes = Enum.GetNames(typeof(SharePointServerTypes)).Select(t => new SelectListItem { Value = t, Text = T("sharepoint-server", t) });
            ViewData["serverId"] = serverId;
            ViewData["roleId"] = roleId;
            ViewData["serverIP"] = server.IPAddress;
            ViewData["platform"] = server.Platform;
            return View(role);
        }

        [HttpPost]
        public ActionResult SaveSharepointSettings(SharePointServerRole model)
        {
            if (!ModelState.IsValid)
            {
                // Only the first validation message is returned, e.g. "Enter the domain
                // controller." when that field is empty.
                return Result(false, FirstError());
            }
            lock (PanelStore.Sync)
            {
                // Replaces any role stored for the same server and role id, so each pair keeps one
                // record; the IP is cleared because the settings screen takes it from the server
                // record.
                Store.SharePointRoles.RemoveAll(r => r.ServerId == model.ServerId && r.RoleId == model.RoleId);
                model.ServerIPAddress = null;
                Store.SharePointRoles.Add(model);
            }
            return Result(true, T("sharepoint-server", "SettingsSaved"));
        }

        /// <summary>A script that shows the error code's text as the status message; the view's $.get runs it.</summary>
        public ActionResult RenderResultMessage(bool success, string errorCode, bool closeDialog = false, bool hideMsg = false)
        {
            // SerializeObject turns the text into a quoted, escaped script string. A null
            // errorCode looks up an empty key.
            var script = string.Format("Layout.ShowMainStatusMsg({0}, {1});", success ? "true" : "false", JsonConvert.SerializeObject(T("error-codes", errorCode ?? "")));
            if (hideMsg)
            {
                // hideMsg hides the message five seconds later; closeDialog's call is appended
                // after it.
                script += "setTimeout(function () { $('#MainStatusMsg').hide(); }, 5000);";
            }
            if (closeDialog)
            {
                script += "Layout.CloseModelDialog();";
            }
            return JavaScript(script);
        }
    }

    public class SharePointServerController : PanelController
    {
        public ActionResult GetSharePointWebApplications()
        {
            return Json(SharePointService.GetWebApplications().Select(a => new { Value = a.Url, DisplayName = a.Name }), JsonRequestBehavior.AllowGet);
        }
    }

    public class ActiveDirectoryController : PanelController
    {
        public ActionResult GetActiveDirectoryDomainControllers()
        {
            return Json(DirectoryService.GetDomainControllers().Select(dc => new { Value = dc, DisplayName = dc }), JsonRequestBehavior.AllowGet);
        }
    }

    public class ExchangeServerController : PanelController
    {
        /// <summary>Whether the admin account connects to the domain controller: isConnected "true" or "false", and why not.</summary>
        public ActionResult CheckAdConnectivity(string domainController, string dcAdminLogin, string dcPassword)
        {
            string errorCode;
            var connected = DirectoryService.CheckConnectivity(domainController, dcAdminLogin, dcPassword, out errorCode);
            // The flag is sent as the text "true" or "false", with the error code the directory
            // check gave.
            return Json(new { isConnected = connected ? "true" : "false", ErrorCode = errorCode }, JsonRequestBehavior.AllowGet);
        }
    }
}
