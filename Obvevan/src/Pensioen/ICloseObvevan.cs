/*
 * Declares a single parameterless Close operation for an implementer to provide.
 */
namespace Obvevan.Pensioen
{
    public interface ICloseObvevan
    {
        void Close();
    }
}
