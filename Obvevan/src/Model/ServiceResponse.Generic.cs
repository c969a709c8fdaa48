/*
 * Adds a typed Result to the base service response, passing the message and error flag to the base
 * constructor.
 */
namespace Obvevan.Model
{
	public class ServiceResponse<T> : ServiceResponse
	{
		public T Result { get; set; }

		/// <summary>
		/// Leaves Result at default(T).
		/// </summary>
		public ServiceResponse() { }
		public ServiceResponse(string resultMessage = null, bool hasError = false) : base(resultMessage, hasError) { }
		public ServiceResponse(T result, string resultMessage = null, bool hasError = false) : base(resultMessage, hasError)
		{
			Result = result;
		}
	}
}
