/*
 * Wraps an untyped Result, which callers must cast, with an error flag and a message.
 */
namespace Obvevan.Model.InterpretDataSourceModel
{
    public class InterpretDataSourceResponse
    {
        public object Result { get; set; }
        public bool HasError { get; set; }
        public string ResultMessage { get; set; }
    }
}
