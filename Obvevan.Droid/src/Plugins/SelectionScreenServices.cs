using Obvevan.Services.Interface;

namespace Obvevan.Droid.Plugins
{
    /// <summary>
    /// The platform services the selection screen is handed; it calls none of their members.
    /// </summary>
    public class WebviewCookieManager : IWebviewCookieManager
    {
    }

    public class FileHelper : IFileHelper
    {
    }

    public class WebsiteService : IWebsiteService
    {
    }
}
