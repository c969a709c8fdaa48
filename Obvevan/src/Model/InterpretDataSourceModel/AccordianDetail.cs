/*
 * Holds one key/value row of an accordion, with its source field name, data type, sort order and
 * an Excluded flag that CopyAccordian uses to drop rows.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class AccordianDetail
    {
        public AccordianDetail()
        {

        }

        public AccordianDetail(string pKey, object pValue, string pDataType, string pFieldName, bool pExcluded, int pOrder = 0)
        {
            Key = pKey;
            // The dynamic cast defers the conversion to string to run time, so pValue must then be
            // null or implicitly convertible to string, or the assignment throws.
            Value = (dynamic)pValue;
            DataType = pDataType;
            FieldName = pFieldName;
            Excluded = pExcluded;
            Order = pOrder;
        }

        /// <summary>
        /// The form the accordion builders call; the type names the detail class itself.
        /// </summary>
        public AccordianDetail(System.Type pType, string pKey, object pValue, string pDataType, string pFieldName, bool pExcluded)
            : this(pKey, pValue, pDataType, pFieldName, pExcluded)
        {
        }

        public string Key { get; set; }
        public string Value { get; set; }
        public string DataType { get; set; }
        public string FieldName { get; set; }
        public bool Excluded { get; set; }
        public int Order { get; set; }
    }
}
