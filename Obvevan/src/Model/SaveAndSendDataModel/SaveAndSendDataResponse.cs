/*
 * HasError is a string here, unlike the bool in InterpretDataSourceResponse.
 */
namespace Obvevan.Model.SaveAndSendDataModel
{
    public class SaveAndSendDataResponse
    {
        public string Result { get; set; }
        public string HasError { get; set; }
        public string ResultMessage { get; set; }
    }
}
