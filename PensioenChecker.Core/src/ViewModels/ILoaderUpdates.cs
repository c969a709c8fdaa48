namespace PensioenChecker.Core.ViewModels
{
    /// <summary>
    /// Loader progress that the scraping flow reports to the loader screen.
    /// </summary>
    public interface ILoaderUpdates
    {
        System.Threading.Tasks.Task MoveToStage(int stage);
        System.Threading.Tasks.Task CompleteStages();
        System.Threading.Tasks.Task DisableStopFetchingButton();
    }
}
