/*
 * Pairs a ScrappingType with its data as a string.
 */
using Obvevan.Enums;

namespace Obvevan.Model.InterpretDataSourceModel
{
    public class ScrappingResult
    {
        public ScrappingType Type { get; set; }
        public string Data { get; set; }
    }
}
