/*
 * Logs a user in for the role named in the Roles query string. On first load the role is
 * HTML-encoded into RolesLabel, or the page redirects to itself with Administrator if none is
 * given. On authenticate, the label text is decoded back, Membership checks the credentials, and
 * the user must hold that role before being sent to that role's Dashboard.aspx. Failed attempts
 * get a message for locked-out or unapproved accounts.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
 
using System.Web.Security;

public partial class Account_Login : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e) {
        if (!Page.IsPostBack)
        {
            string Roles = Request.QueryString["Roles"];
            RolesLabel.Text = HttpUtility.HtmlEncode(Roles);
            if (string.IsNullOrEmpty(Roles)) {
                // A missing or empty role reloads the page with Administrator, so later postbacks
                // read a role from the label.
                Response.Redirect("Login.aspx?Roles=Administrator");
            }
        }
    }



    protected void Login_Authenticate(object sender, AuthenticateEventArgs e)
    {
        string Roles = HttpUtility.HtmlDecode(RolesLabel.Text);
        if (Membership.ValidateUser(Login.UserName, Login.Password))
        {
            if (System.Web.Security.Roles.IsUserInRole(Login.UserName, Roles))
            {

                // For example, the role Administrator gives ~/Administrator/Dashboard.aspx.
                Login.DestinationPageUrl = "~/" + Roles + "/Dashboard.aspx";
                e.Authenticated = true;
            }
            else
            {
                e.Authenticated = false;
            }
        }
        else
        {
            e.Authenticated = false;
        }
    }
 
    protected void Login_LoginError(Object sender, System.EventArgs e)
    {        
        Login.FailureText = "Your login attempt was not successful. Please try again.";
        MembershipUser userInfo = Membership.GetUser(Login.UserName);

        // GetUser returns null for an unknown name, so the generic text set above stays.
        if (userInfo != null)
        {
            if (userInfo.IsLockedOut)
            {
                Login.FailureText = "Your account has been locked out because of too many invalid login " +
                                    "attempts. Please contact the administrator to have your account unlocked.";
            }
            else if (!userInfo.IsApproved)
            {
                Login.FailureText = "Your account has not yet been approved. You cannot login until an " +
                                    "administrator has approved your account.";
            }
        }
    }

}
