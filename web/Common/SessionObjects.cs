/*
 * Resolves the signed-in user against the store on every access and exposes their settings.
 */
namespace BRARENEX.Web.Common
{
    using System.Linq;
    using System.Web;
    using BRARENEX.Web.Data;
    using Stubs;

    /// <summary>The signed-in user, as the sign-in service names them, and the settings they see.</summary>
    public static class SessionObjects
    {
        public static PanelUser User
        {
            get
            {
                var userName = SignInService.CurrentUserName(new HttpContextWrapper(HttpContext.Current));
                // Yields null when no stored user has the name the sign-in service reports.
                return PanelStore.Current.Users.FirstOrDefault(u => u.UserName == userName);
            }
        }

        public static bool IsAdminAndGlobalSubadmin => User?.IsAdmin == true;

        public static int RecordsPerPage => PanelStore.Current.Settings.RecordsPerPage;

        /// <summary>
        /// Needs a signed-in user who is in the store, because User is dereferenced here.
        /// </summary>
        public static string UserToken => SignInService.UserToken(User.UserName);
    }
}
