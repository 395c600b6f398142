/*
 * Carries an XML check result: an OK flag and two error-message texts.
 */
namespace Blackbox.BusinessLogic.Darm.Model
{
    public class XmlErrorsModel
    {
        public bool IsXMLOK { get; set; }
        public string ErrorMsgStrukturfehler { get; set; }
        public string ErrorMsgBadData { get; set; }
    }
}
