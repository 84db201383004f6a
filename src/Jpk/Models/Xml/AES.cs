/*
 * Maps AES settings to XML: size, block, mode and padding become attributes, and the IV becomes a
 * child element.
 */
using System.Xml.Serialization;

namespace Jpk.Models.Xml
{
    public class AES
    {
        /// <summary>
        /// Size and Block are ints, so unset values are written as 0.
        /// </summary>
        [XmlAttribute(AttributeName = "size")]
        public int Size { get; set; }

        [XmlAttribute(AttributeName = "block")]
        public int Block { get; set; }

        [XmlAttribute(AttributeName = "mode")]
        public string Mode { get; set; }

        [XmlAttribute(AttributeName = "padding")]
        public string Padding { get; set; }

        [XmlElement()]
        public IV IV { get; set; }
    }
}
