/*
 * Previous and Present end in a space; Future does not.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class ActualityType
    {
        public const string Previous = "Vorig ";
        public const string Present = "Huidig ";
        public const string Future = "Future";
    }
}
