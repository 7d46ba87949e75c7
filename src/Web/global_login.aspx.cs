/*
 * Serves a login splash page. Users who are already logged in, or any user when forced splash mode
 * is off, are sent home. Otherwise the first request tries a cookie login, and if that fails, a
 * list control from the configured base path fills the placeholder.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welravia.Web;
using Welravia.Web.Base;

public partial class global_login : BasePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsLoggedIn || !CModuleManager.SplashSettings.ForceWebFormSplashMode)
        {
            GoToHome();
            return;
        }
        try
        {
            // The cookie login is tried only on the first request, never on a postback.
            if (!Page.IsPostBack && (!IsLoggedIn))
                LoginFromCookies(false);
            if (IsLoggedIn)
                GoToHome();
            else
            {
                Control Target = Page.LoadControl(string.Format("{0}ctlList.ascx", CModuleManager.SplashSettings.BaseControlPath));
                phContent.Controls.Clear();
                phContent.Controls.Add(Target);
            }
        }
        catch (Exception x)
        {
            // Debug builds rethrow the error. Other builds log it and render the page without the
            // control.
            if (CAppManager.IsDebug)
                throw;
            else
                CUtils.Log(x, false);
        }
    }

    protected override void OnInit(EventArgs e)
    {
        CheckPasswordExpiry = false;
        this.CheckUser = false;
        this.RedirectLoggedInHome = true;
        this.MasterPageStrictMode = true;
        base.OnInit(e);
    }
    protected PlaceHolder phContent;
}
