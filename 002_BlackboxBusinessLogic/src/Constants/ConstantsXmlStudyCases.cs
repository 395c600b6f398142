/*
 * Defines string constants: tag names prefixed TAG_, the attribute name "version", and the version
 * value "1.0" kept as a separate constant.
 */
namespace Blackbox.BusinessLogic.Constants
{
    public class ConstantsXmlStudyCases
    {
        public const string TAG_ROOT_TUDOK_EDIUM = "Tudok_Edium";
        public const string ATTR_VERSION = "version";
        public const string TUDOK_EDIUM_VERSION_XML = "1.0";
        public const string TAG_TUDOK_INFO_XML = "Tudok_InfoXML";
        public const string TAG_TUDOK_INFO = "Tudok_Info";
        public const string TAG_STUDY_CASES = "StudyCases";
        public const string TAG_EDIUM_INFO_XML = "Edium_InfoXML";
        public const string TAG_EDIUM_Info = "Edium_Info";
    }
}
