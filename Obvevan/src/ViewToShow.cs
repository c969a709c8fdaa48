/*
 * Lists three views to show. MainPage is 0, the default.
 */
namespace Obvevan
{
    public enum ViewToShow
    {
        MainPage,
        Initializing,
        DigiD
    }
}
