using System.Threading.Tasks;

namespace Obvevan.Droid.Pensioen.ObvevanIntegration
{
    /// <summary>
    /// The loader screen's side of the scraping progress that ObvevanToNativeCallback hands on.
    /// </summary>
    public interface ILoaderUpdates
    {
        Task MoveToStage(int stage);
        Task CompleteStages();
        Task DisableStopFetchingButton();
    }
}
