/*
 * Describes one field label: its name, title, data type, display rule, order and exclusion, with
 * VariableNames typed only as object.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class AccordianLabel
    {
        public string Name { get; set; }
        public string DataType { get; set; }
        public string Title { get; set; }
        public string DisplayRule { get; set; }
        public bool Excluded { get; set; }
        public object VariableNames { get; set; }
        public string Type { get; set; }
        public int Order { get; set; }
    }
}
