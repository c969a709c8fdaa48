/*
 * Holds a share-permission flag with its text and a person type kept as a string.
 */
using Obvevan.Enums;

namespace Obvevan.Model.InterpretDataSourceModel
{
    public class Permission
    {
        public bool permissionToShare { get; set; }
        public string permissionText { get; set; }
        public string personType { get; set; }
    }
}
