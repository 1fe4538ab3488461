namespace AlravanMVP.View
{
    /// <summary>
    /// What every page does; the admin master page calls the button methods
    /// </summary>
    public interface IView
    {
        bool AddButtonClicked();
        bool EditButtonClicked();
        bool DeleteButtonClicked();
        bool SaveButtonClicked();
        bool CancelButtonClicked();
        bool validateUI();
    }
}
