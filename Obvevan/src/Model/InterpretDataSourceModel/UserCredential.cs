/*
 * SaveCredential is nullable, so unset is distinct from an explicit false.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class UserCredential
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool? SaveCredential { get; set; }
    }
}
