/*
 * Lists the values an event page shares with its presenter, in addition to the IView button
 * handlers.
 */
using System.Data;
using MVPClassLib.General;

namespace AlravanMVP.View
{
    public interface IEventsDetailsView : IView
    {
        bool Activate { get; set; }
        string Description { get; set; }
        /// <summary>
        /// EventDetailsPresenter.DeleteEvent reads this to choose the row to delete.
        /// </summary>
        int EventID { get; set; }
        string EventTitle { get; set; }
        int ImageID { get; set; }
        DataTable dtEvents { get; set; }
        void ClearVariables();
        int KeyId { get; }
        int UserId { get; set; }
        Message errorMessage { get; set; }
        string ImageName { get; set; }
    }
}
