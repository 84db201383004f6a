/*
 * Holds an initialization vector as element text, with its byte count and encoding as attributes.
 */
using System.Xml.Serialization;

namespace Jpk.Models.Xml
{
    public class IV
    {
        [XmlAttribute(AttributeName = "bytes")]
        public int Bytes { get; set; }
        [XmlAttribute(AttributeName = "encoding")]
        public string Encoding { get; set; }
        [XmlText]
        public string Vector { get; set; }
    }
}
