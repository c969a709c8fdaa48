using Obvevan.Controls;
using Obvevan.Droid.Plugins;
using Xamarin.Forms;

// The platform services that the Forms app asks DependencyService for, and the renderers it uses.
[assembly: Dependency(typeof(HashService))]
[assembly: Dependency(typeof(HttpClientService))]
[assembly: Dependency(typeof(JavaScriptStringEncoder))]
[assembly: Dependency(typeof(Localize))]
[assembly: Dependency(typeof(LormenixService))]
[assembly: Dependency(typeof(NetworkService_Android))]
[assembly: Dependency(typeof(ObsData))]
[assembly: Dependency(typeof(PDFViewService))]
[assembly: Dependency(typeof(RatingDetailService))]
[assembly: Dependency(typeof(SqlToLiteDBMigration))]
[assembly: Dependency(typeof(NotificationService))]
[assembly: Dependency(typeof(KeyboardHelper))]
[assembly: ExportRenderer(typeof(MaterialFrame), typeof(MaterialFrameRenderer))]
[assembly: ExportRenderer(typeof(CustomWebViewControl), typeof(CustomWebViewRenderer))]
