/*
 * Pairs a provider contact name with its address text, stored unchanged.
 */
namespace PensioenChecker.Core.Resources
{
    public class ProviderAddressDetailResource : IResource
    {
        public string ContactName { get; }
        public string Address { get; }

        public ProviderAddressDetailResource(string contactName, string address)
        {
            ContactName = contactName;
            Address = address;
        }
    }
}
