/*
 * Empty base class that every resource type derives from, letting them be handled as one type.
 */
namespace PensioenChecker.Core.Resources
{
    public class IResource
    {
    }
}
