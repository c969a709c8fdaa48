/*
 * Bundles the labels for one accordion type with its list and subtitle titles; the label list
 * starts empty so callers can add to it at once.
 */
using System.Collections.Generic;

namespace Obvevan.Model.InterpretDataSourceModel
{
    public class AccordianLabelList
    {
        public AccordianLabelList()
        {
            AccordianLabels = new List<AccordianLabel>();
        }

        public List<AccordianLabel> AccordianLabels { get; set; }
        public string AccordianType { get; set; }
        public string ListTitle { get; set; }
        public string MiddleTitle { get; set; }
        public string ListSubtitle { get; set; }
        public string ListSubtitleRight { get; set; }
    }
}
