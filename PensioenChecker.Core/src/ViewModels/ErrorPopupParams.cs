/*
 * Carries a raw integer error type and the error's source into ErrorPopupViewModel, which casts
 * the integer to its error enum.
 */
namespace PensioenChecker.Core.ViewModels
{
    public struct ErrorPopupParams
    {
        public int ErrorType { get; set; }
        
        public ErrorSource Source { get; set; }
        
        public ErrorPopupParams(int errorType, ErrorSource source)
        {
            ErrorType = errorType;
            Source = source;
        }
    }
}
