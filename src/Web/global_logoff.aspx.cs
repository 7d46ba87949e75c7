/*
 * Ends the session when a logged-in user requests this page; anonymous requests do nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welravia.Web;
using Welravia.Web.Base;

public partial class global_logoff : BasePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsLoggedIn)
        {
            EndSession(Context);
        }
    }

    protected override void OnInit(EventArgs e)
    {
        this.CheckUser = false;
        base.OnInit(e);
    }
}
