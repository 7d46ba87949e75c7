/*
 * Shared web helpers: a config-driven splash flag, a debug check and logging to standard error,
 * plus a page base class that holds the user name in session, restores it from cookies through
 * forms authentication and ends sessions.
 */
using System;
using System.Web;
using System.Web.Security;

namespace Welravia.Web
{
    public class CModuleManager
    {
        public static class SplashSettings
        {
            public const string BaseControlPath = "~/Splash/";
            /// <summary>
            /// The match is exact and case-sensitive, so "True" or a missing key yields false.
            /// </summary>
            public static bool ForceWebFormSplashMode => System.Configuration.ConfigurationManager.AppSettings["ForceWebFormSplashMode"] == "true";
        }
    }

    public class CAppManager
    {
        public static bool IsDebug => HttpContext.Current.IsDebuggingEnabled;
    }

    public class CUtils
    {
        public static void Log(Exception x, bool notify)
        {
            Console.Error.WriteLine(x);
        }
    }
}

namespace Welravia.Web.Base
{
    public class BasePage : System.Web.UI.Page
    {
        public bool CheckUser, CheckPasswordExpiry, RedirectLoggedInHome, MasterPageStrictMode;

        public bool IsLoggedIn => Session["User"] != null;

        public void GoToHome()
        {
            // Passing false keeps the current request running after the redirect is queued.
            Response.Redirect("~/Default.aspx", false);
        }

        public void LoginFromCookies(bool redirect)
        {
            string user = Request.Cookies["User"]?.Value;
            if (FormsAuthentication.Authenticate(user, Request.Cookies["Password"]?.Value))
            {
                Session["User"] = user;
                if (redirect)
                    GoToHome();
            }
        }

        public void EndSession(HttpContext context)
        {
            context.Session.Abandon();
            // Setting a past expiry makes the browser drop the Password cookie; the User cookie
            // stays.
            context.Response.Cookies["Password"].Expires = DateTime.Now.AddDays(-1);
        }
    }
}
