/*
 * Describes one file's signature entry; FilePath is marked XmlIgnore, so it is kept in memory and
 * never written to XML.
 */
using System.Xml.Serialization;

namespace Jpk.Models.Xml
{
    public class FileSignature
    {
        [XmlElement()]
        public int OrdinalNumber { get; set; }
        [XmlElement()]
        public string FileName { get; set; }
        [XmlElement()]
        public int ContentLength { get; set; }
        [XmlElement()]
        public HashValue HashValue { get; set; }
        [XmlIgnore]
        public string FilePath { get; set; }
    }
}
