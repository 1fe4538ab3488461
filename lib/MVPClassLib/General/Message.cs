namespace MVPClassLib.General
{
    /// <summary>
    /// Error message a view hands to its presenter
    /// </summary>
    public class Message
    {
    }
}
