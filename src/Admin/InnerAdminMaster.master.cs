using System;
using System.Web.UI;

public partial class Admin_InnerAdminMaster : System.Web.UI.MasterPage
{
}
