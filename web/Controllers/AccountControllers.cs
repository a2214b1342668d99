/*
 * Handles the dashboard, expired server licences, password changes and mailing, user picking,
 * first host-admin setup and the password policy. Actions read the shared store through Store and
 * change it only inside a lock on PanelStore.Sync. Who may act on which user depends on
 * SessionObjects.User being resolved for the request. The policy saved by SettingController is
 * read by HomeController.Index to decide whether a password has expired.
 */
namespace BRARENEX.Web.Controllers
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Net.Configuration;
    using System.Net.Mail;
    using System.Web.Configuration;
    using System.Web.Mvc;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Data;
    using BRARENEX.Web.Models.Auth;
    using BRARENEX.Web.Models.Setting;
    using BRARENEX.Web.Models.User;
    using Stubs;

    public class HomeController : PanelController
    {
        /// <summary>The dashboard; it tells the user when their password has expired or soon will.</summary>
        public ActionResult Index()
        {
            var user = SessionObjects.User;
            var settings = Store.Settings;
            ViewBag.UserId = user.UserId;
            // A period of 0 means the policy is off, and the expiry flags are left unset.
            if (settings.PasswordResetPeriod > 0)
            {
                // With a period of 90 days and a change 85.7 days ago, TotalDays truncates to 85
                // and daysLeft is 5. A warning time of 7 then shows the warning, while a change 95
                // days ago gives -5, which counts as expired.
                var daysLeft = settings.PasswordResetPeriod - (int)(DateTime.Now - user.PasswordChangedOn).TotalDays;
                ViewBag.IsPasswordExpired = daysLeft <= 0;
                ViewBag.ShowWarning = daysLeft > 0 && daysLeft <= settings.PasswordWarningTime;
                ViewBag.RemainingWarningDays = daysLeft;
            }
            // Checks whether any server's licence has already run out.
            ViewBag.IsShowLicences = Store.Servers.Any(s => s.LicenceExpiresOn < DateTime.Now);
            return View();
        }
    }

    public class ServersController : PanelController
    {
        public ActionResult ExpiredLicenseServers()
        {
            return PartialView(Store.Servers.Where(s => s.LicenceExpiresOn < DateTime.Now).ToList());
        }
    }

    public class UserController : PanelController
    {
        /// <summary>An admin may change any user's password; anyone else only their own.</summary>
        private PanelUser UserToChange(int? userId)
        {
            // A userId is honoured only for admins, and First throws if no user has it. Anyone
            // else always gets themselves.
            return userId.HasValue && SessionObjects.IsAdminAndGlobalSubadmin ? Store.Users.First(u => u.UserId == userId) : SessionObjects.User;
        }

        /// <summary>The new password may be mailed to another user who has an address.</summary>
        private bool MayMailPassword(PanelUser user)
        {
            // The password is never mailed to oneself, nor to a user with no address.
            return user.UserId != SessionObjects.User.UserId && !string.IsNullOrEmpty(user.Email);
        }

        public ActionResult ChangePassword(int? userId, bool isPasswordExpired = false, bool showWarning = false, bool isShowLicense = false, int warningDays = 0)
        {
            var user = UserToChange(userId);
            ViewBag.IsPasswordExpired = isPasswordExpired;
            ViewBag.ShowWarning = showWarning;
            ViewBag.IsShowLicense = isShowLicense;
            ViewBag.WarningDays = warningDays;
            ViewBag.ShowSendEmail = MayMailPassword(user);
            return View(new UserModel { UserId = user.UserId, UserName = user.UserName });
        }

        [HttpPost]
        public ActionResult ChangePassword(UserModel model)
        {
            // This is resolved again on post, so a non-admin who posts another userId still
            // changes only their own password.
            var user = UserToChange(model.UserId);
            var mayMail = MayMailPassword(user);
            ViewBag.ShowSendEmail = mayMail;
            if (!ModelState.IsValid)
            {
                // An invalid model stores nothing.
                return ViewWithStatus("ChangePassword", model, false, FirstError());
            }
            lock (PanelStore.Sync)
            {
                user.Password = model.Password;
                user.PasswordChangedOn = DateTime.Now;
            }
            // A requested mail is sent only when MayMailPassword allows it.
            if (model.SendNewPwd && mayMail)
            {
                SendPassword(user);
            }
            return ViewWithStatus("ChangePassword", model, true, T("change-password", "PasswordChanged"));
        }

        /// <summary>Mails the user their new password through the SMTP settings in Web.config.</summary>
        private void SendPassword(PanelUser user)
        {
            var settings = (SmtpSection)WebConfigurationManager.GetSection("system.net/mailSettings/smtp");
            using (var client = new SmtpClient { DeliveryMethod = settings.DeliveryMethod })
            {
                if (settings.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                {
                    var folder = settings.SpecifiedPickupDirectory.PickupDirectoryLocation;
                    // A relative pickup folder is mapped under the application root and created if
                    // it is missing.
                    client.PickupDirectoryLocation = Path.IsPathRooted(folder) ? folder : Server.MapPath("~/" + folder);
                    Directory.CreateDirectory(client.PickupDirectoryLocation);
                }
                // The body template receives the user name as {0} and the password as {1}.
                client.Send(new MailMessage(settings.From, user.Email, T("change-password", "NewPasswordSubject"),
                    string.Format(T("change-password", "NewPasswordBody"), user.UserName, user.Password)));
            }
        }

        /// <summary>A page of the users the signed-in user may pick, as checkboxes valued name:id.</summary>
        public ActionResult ListUsersForSeletion(int pageNumber = 1, int? pageSize = null, string searchParam = "", bool directChild = false, string customersOnly = "")
        {
            var me = SessionObjects.User;
            bool onlyCustomers;
            // Anything other than true or false, in any case, including an empty string, leaves
            // onlyCustomers false.
            bool.TryParse(customersOnly, out onlyCustomers);
            // Excludes the caller. directChild keeps only users whose parent is the caller, and
            // the search is a case-insensitive substring match where null matches everyone.
            var users = Store.Users.Where(u => u.UserId != me.UserId && (!directChild || u.ParentUserId == me.UserId) && (!onlyCustomers || u.IsCustomer)
                && u.UserName.IndexOf(searchParam ?? "", StringComparison.OrdinalIgnoreCase) >= 0);
            var paging = Paged(new Models.Shared.PagedListModel(), pageNumber, pageSize, "UserName", "asc");
            var page = paging.Page(users);
            // The paging state goes to ViewBag so the partial view can read it.
            ViewBag.Paging = paging;
            return PartialView(page);
        }
    }

    public class AuthController : PanelController
    {
        public ActionResult ResetIntialConfig()
        {
            // The form is still shown, with the error set, when a host admin already exists.
            if (Store.Users.Any(u => u.IsHostAdmin))
            {
                ViewBag.ErrorStr = T("login", "AlreadyAdded");
            }
            return View(new ResetAdminPasswordModel());
        }

        /// <summary>Adds the host admin, once.</summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult ResetConfig(ResetAdminPasswordModel model)
        {
            if (!ModelState.IsValid)
            {
                return Result(false, FirstError());
            }
            lock (PanelStore.Sync)
            {
                // The check is repeated inside the lock so that two simultaneous posts cannot both
                // add a host admin.
                if (Store.Users.Any(u => u.IsHostAdmin))
                {
                    return Result(false, T("login", "AlreadyAdded"));
                }
                // The new id is the highest existing id plus one; ids 1, 2 and 5 give 6.
                Store.Users.Add(new PanelUser { UserId = Store.Users.Max(u => u.UserId) + 1, UserName = model.UserName, Password = model.Password,
                    PasswordChangedOn = DateTime.Now, IsAdmin = true, IsHostAdmin = true });
            }
            return Result(true, T("login", "ResetSuccess"));
        }

        /// <summary>Signs the host admin in through the sign-in service and goes on to the dashboard.</summary>
        public ActionResult Index()
        {
            var hostAdmin = Store.Users.FirstOrDefault(u => u.IsHostAdmin);
            if (hostAdmin == null)
            {
                // Without a host admin the setup page comes first.
                return RedirectToAction("ResetIntialConfig");
            }
            SignInService.SignIn(HttpContext, hostAdmin.UserName);
            return RedirectToAction("Index", "Home");
        }
    }

    public class SettingController : PanelController
    {
        public ActionResult PasswordResetPolicy()
        {
            return View(new PasswordResetPolicyModel { PasswordResetPeriod = Store.Settings.PasswordResetPeriod, PasswordWarningTime = Store.Settings.PasswordWarningTime });
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult PasswordResetPolicy(bool EnablePasswordResetPolicy = false, int PasswordResetPeriod = 0, int PasswordWarningTime = 0)
        {
            lock (PanelStore.Sync)
            {
                // An unchecked policy stores a period of 0, which the dashboard reads as off. The
                // warning time is stored either way.
                Store.Settings.PasswordResetPeriod = EnablePasswordResetPolicy ? PasswordResetPeriod : 0;
                Store.Settings.PasswordWarningTime = PasswordWarningTime;
            }
            return Result(true, T("setting", "PolicySaved"));
        }
    }
}
