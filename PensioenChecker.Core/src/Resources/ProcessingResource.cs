/*
 * Progress row state with loading and completed texts, all settable so the row can be updated in
 * place.
 */
namespace PensioenChecker.Core.Resources
{
    public class ProcessingResource : IResource
    {
        public bool Done { get; set; }
        public string LoadingDescription { get; set; }
        public string CompleteDescription { get; set; }
        
        /// <summary>
        /// Only the loading text is required; the completed text defaults to null and the row
        /// starts not done.
        /// </summary>
        public ProcessingResource(
            string loadingDescription,
            string completeDescription = null,
            bool done = false)
        {
            LoadingDescription = loadingDescription;
            CompleteDescription = completeDescription;
            Done = done;
        }
    }
}
