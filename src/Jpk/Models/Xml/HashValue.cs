/*
 * Holds a hash as element text, with its algorithm and encoding as attributes; Document and
 * FileSignature both use it.
 */
using System.Xml.Serialization;

namespace Jpk.Models.Xml
{
    public class HashValue
    {
        [XmlAttribute(AttributeName = "algorithm")]
        public string Algorithm { get; set; }

        [XmlAttribute(AttributeName = "encoding")]
        public string Encoding { get; set; }

        [XmlText]
        public string Hash { get; set; }
    }
}
