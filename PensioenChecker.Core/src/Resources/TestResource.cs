/*
 * Resource with a single settable title and no constructor arguments.
 */
namespace PensioenChecker.Core.Resources
{
    public class TestResource : IResource
    {
        public string Title { get; set; }

        public TestResource()
        {

        }
    }
}
