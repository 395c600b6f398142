using System.IO;
using System.Text;

namespace Blackbox.BusinessLogic.Darm.XML
{
    /// <summary>
    /// A StringWriter whose XML declaration says UTF-8 instead of UTF-16.
    /// </summary>
    public class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding => Encoding.UTF8;
    }
}
