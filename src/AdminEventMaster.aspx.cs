/*
 * Lists events in a grid for administrators, sends add and edit requests to AddEvents.aspx and
 * deletes events through EventDetailsPresenter, with the page itself acting as the presenter's
 * view. The presenter is built on every request, including postbacks. Scalar event values live in
 * ViewState, while the event table is kept by StateManager under "dtEvents". Deleting stores the
 * chosen id in EventID before asking the presenter to delete, then rebinds the grid from the
 * stored table.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using AlravanMVP.Presenters;
using AlravanMVP.View;
using MVPClassLib.General;
using System.Data.SqlClient;

public partial class Admin_AdminEventMaster : System.Web.UI.Page, IEventsDetailsView
{
    private MVPClassLib.General.Message ErrMsg = new MVPClassLib.General.Message();
    EventDetailsPresenter _EDP;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The presenter field is not persisted, so it is rebuilt on each request;
        // DeleteEventDetails depends on this having run. The third argument is true only on the
        // first load.
        _EDP = new EventDetailsPresenter(this, new DataAccess("DBServer", "DBCredential"), !IsPostBack);

        if (!IsPostBack)
        {
            // If the master page lacks this nested label, lbl is null and setting Text throws.
            Label lbl = Master.FindControl("lblPageHEading").FindControl("lblPageHEading") as Label;
            lbl.Text = "Event Master";
            FillGrid();
        }



    }

   /// <summary>
   /// Binds whatever table is currently stored under "dtEvents" without querying anything itself;
   /// an empty table shows lblnorecord instead.
   /// </summary>
   void FillGrid()
    {
        GrdEvent.DataSource = dtEvents;
        GrdEvent.DataBind();
        lblnorecord.Visible = dtEvents.Rows.Count == 0;
    }

    protected void GrdEvent_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // A GridView needs its data source bound again after PageIndex changes, or the new page
        // renders empty.
        GrdEvent.PageIndex = e.NewPageIndex;
        FillGrid();
    }

    protected void UpdateEventDetails(object sender, EventArgs e)
    {
        LinkButton lnkBtn = (LinkButton)sender;
        // Convert.ToInt32 throws if the button's EventID attribute is missing or not numeric.
        int EventId = Convert.ToInt32(lnkBtn.Attributes["EventID"].ToString());
        Response.Redirect("AddEvents.aspx?EventID=" + EventId);
    }

    protected void DeleteEventDetails(object sender, ImageClickEventArgs e)
    {
        ImageButton imgBtn = (ImageButton)sender;
        // EventID is set before DeleteEvent so the view property already holds the target id when
        // the presenter runs.
        EventID = Convert.ToInt32(imgBtn.Attributes["EventID"].ToString());
        _EDP.DeleteEvent();
        FillGrid();
    }
   
    public bool AddButtonClicked()
    {
        bool bRet = false;
        // Response.Redirect(string) ends the response by throwing ThreadAbortException, so the
        // following assignment and return are not reached.
        Response.Redirect("AddEvents.aspx?EventID=" + 0);
        bRet = true;

        return bRet;
    }

    public bool EditButtonClicked()
    {
        bool bRet = true;

        return bRet;
    }

    public bool DeleteButtonClicked()
    {
        bool bRet = true;

        return bRet;
    }

    public bool SaveButtonClicked()
    {
        bool bRet = true;

        return bRet;
    }

    public bool CancelButtonClicked()
    {
        bool bRet = true;

        return bRet;
    }

    #region IEventsDetailsView Members

   /// <summary>
   /// Returns or sets Event Activation flag
   /// </summary>
    public bool Activate
    {
        get
        {
            // An unset flag defaults to true, and String2Bool reads back the stored value's string
            // form.
            if (ViewState["Activate"] == null) ViewState["Activate"] = true;
            return MVPClassLib.General.Util.String2Bool(ViewState["Activate"].ToString());
        }
        set { ViewState["Activate"] = value; }
    }

   /// <summary>
   /// Returns or sets Event Description
   /// </summary>
    public string Description
    {
        get
        {
            if (ViewState["Description"] == null) ViewState["Description"] = "";
            return ViewState["Description"].ToString();
        }
        set { ViewState["Description"] = value; }
    }
  

   /// <summary>
   /// Returns or sets Event ID
   /// </summary>
    public int EventID
    {
        get
        {
            // An unset id defaults to -1; the cast requires the stored value to be a boxed int.
            if (ViewState["EventID"] == null) ViewState["EventID"] = -1;
            return (int)ViewState["EventID"];
        }
        set { ViewState["EventID"] = value; }
    }

    /// <summary>
    /// Returns or sets event Title
    /// </summary>
    public string EventTitle 
    {
        get
        {
            if (ViewState["EventTitle"] == null) ViewState["EventTitle"] = "";
            return ViewState["EventTitle"].ToString();
        }
        set { ViewState["EventTitle"] = value; }
    }

    public int ImageID
    {
        get
        {
            if (ViewState["ImageID"] == null) ViewState["ImageID"] = -1;
            return (int)ViewState["ImageID"];
        }
        set { ViewState["ImageID"] = value; }
    }
    
   /// <summary>
   /// Returns or sets the DataTable
   /// </summary>
    public DataTable dtEvents
    {
        get
        {
            // Storing an empty table on first access means FillGrid never binds null; for example,
            // a new session sees Rows.Count 0 and the no-record label.
            if (!StateManager.Exist("dtEvents")) StateManager.SaveState("dtEvents", new DataTable());
            return StateManager.GetState<DataTable>("dtEvents");
        }

        set
        {
            StateManager.SaveState("dtEvents", value);
        }
    }
    public void ClearVariables()
    {
    }

    public int KeyId
    {
        // KeyId is simply EventID, so it reads the same ViewState entry and the same -1 default.
        get { return EventID; }
    }

    public int UserId
    {
        get
        {
            // Reads and writes go to CurrentUser.LoggedInUserId rather than page state.
            return MVPClassLib.General.CurrentUser.LoggedInUserId;
        }

        set
        {
            MVPClassLib.General.CurrentUser.LoggedInUserId = value;
        }
    }

    public MVPClassLib.General.Message errorMessage
    {
        get
        {
            return ErrMsg;
        }

        set
        {
            ErrMsg = value;
        }
    }

    #endregion

    #region IView Members

    public bool validateUI()
    {
        bool bRet = true;
        return bRet;
    }

    #endregion

    #region IEventsDetailsView Members

    public string ImageName
    {
        get
        {
            // ImageName always reads as an empty string, and its setter discards the value.
            return "";
        }
        set
        {
        }
    }

    #endregion
}
