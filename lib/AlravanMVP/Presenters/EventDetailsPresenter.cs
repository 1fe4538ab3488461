/*
 * Fills the view's event list from the Events table and deletes the event whose ID the view holds,
 * reloading the list afterward.
 */
using AlravanMVP.View;
using MVPClassLib.General;
using Npgsql;

namespace AlravanMVP.Presenters
{
    public class EventDetailsPresenter
    {
        IEventsDetailsView _view;
        DataAccess _dataAccess;

        public EventDetailsPresenter(IEventsDetailsView view, DataAccess dataAccess, bool isFirstLoad)
        {
            _view = view;
            _dataAccess = dataAccess;
            // Without isFirstLoad, no query runs and dtEvents is left as it is.
            if (isFirstLoad) LoadEvents();
        }

        void LoadEvents()
        {
            // Quoted aliases keep the mixed-case column names, since PostgreSQL folds unquoted
            // identifiers to lower case.
            _view.dtEvents = _dataAccess.GetDataTable("SELECT EventID AS \"EventID\", EventTitle AS \"EventTitle\" FROM Events ORDER BY EventID");
        }

        public void DeleteEvent()
        {
            _dataAccess.ExecuteNonQuery("DELETE FROM Events WHERE EventID = @EventID", new NpgsqlParameter("EventID", _view.EventID));
            LoadEvents();
        }
    }
}
