namespace Obvevan.Services.Interface
{
    /// <summary>Platform services handed to SelectionScreen; it calls none of their members.</summary>
    public interface IWebviewCookieManager
    {
    }

    public interface IFileHelper
    {
    }

    public interface IWebsiteService
    {
    }
}
