/*
 * Passes the Add button click to the content page, which must implement IView.
 */
using System;
using System.Web.UI;
using AlravanMVP.View;

public partial class Admin_InnerAdminMaster : System.Web.UI.MasterPage
{
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        ((IView)Page).AddButtonClicked();
    }
}
