/*
 * Describes split zip packaging through type and mode attributes, with no element content.
 */
using System.Xml.Serialization;

namespace Jpk.Models.Xml
{
    public class SplitZip
    {
        [XmlAttribute(AttributeName = "type")]
        public string Type { get; set; }
        [XmlAttribute(AttributeName = "mode")]
        public string Mode { get; set; }
    }
}
