using System.Web;

namespace MVPClassLib.General
{
    /// <summary>
    /// The logged in user, kept in the session
    /// </summary>
    public static class CurrentUser
    {
        public static int LoggedInUserId
        {
            get { return HttpContext.Current.Session["LoggedInUserId"] == null ? 0 : (int)HttpContext.Current.Session["LoggedInUserId"]; }
            set { HttpContext.Current.Session["LoggedInUserId"] = value; }
        }
    }
}
