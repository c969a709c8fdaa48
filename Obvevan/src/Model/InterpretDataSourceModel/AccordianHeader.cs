/*
 * Groups a list of Accordian sections under one titled header with a count, index, type names and
 * icon.
 */
using System.Collections.Generic;

namespace Obvevan.Model.InterpretDataSourceModel
{
    public class AccordianHeader
    {
        public AccordianHeader()
        {
            AccordianDataList = new List<Accordian>();

        }


        public string Title { get; set; }
        public int Count { get; set; }
        public List<string> Type { get; set; }
        public string EmptyText { get; set; }
        public List<Accordian> AccordianDataList { get; set; }


        public int Index { get; set; }

        public bool isVisible;
        /// <summary>
        /// The setter stores only a changed value and raises no change event; the public isVisible
        /// field can also be written directly.
        /// </summary>
        public bool IsVisible
        {
            get { return this.isVisible; }
            set
            {
                if (this.isVisible != value)
                {
                    this.isVisible = value;
                }
            }
        }

        public string Icon { get; set; }
    }
}
