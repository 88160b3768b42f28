public partial class Account_Login {
    protected global::System.Web.UI.WebControls.Login Login;
    protected global::System.Web.UI.WebControls.Label RolesLabel;
}
