// Stand-in for the sign-in service, which can't be had here. It does not check passwords: the
// signed-in user is the one the PanelSignIn cookie names, or, without one, the user that the
// setting SignInStandIn.DefaultUser in Web.config names.
namespace Stubs
{
    using System;
    using System.Collections.Concurrent;
    using System.Configuration;
    using System.Web;

    public static class SignInService
    {
        private const string CookieName = "PanelSignIn";
        private static readonly ConcurrentDictionary<string, string> tokens = new ConcurrentDictionary<string, string>();

        public static string CurrentUserName(HttpContextBase context)
        {
            return context.Request.Cookies[CookieName]?.Value ?? ConfigurationManager.AppSettings["SignInStandIn.DefaultUser"];
        }

        public static void SignIn(HttpContextBase context, string userName)
        {
            context.Response.Cookies.Add(new HttpCookie(CookieName, userName) { HttpOnly = true });
        }

        /// <summary>The token the service issued to the user; one a user for the life of the process.</summary>
        public static string UserToken(string userName)
        {
            return tokens.GetOrAdd(userName, name => Guid.NewGuid().ToString("N"));
        }
    }
}
