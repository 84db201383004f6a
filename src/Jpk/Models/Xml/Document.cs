/*
 * Describes one document entry as child elements, written in the order declared: form code, file
 * name, length, hash and the file signature list.
 */
using System.Xml.Serialization;

namespace Jpk.Models.Xml
{
    public class Document
    {
        [XmlElement()]
        public FormCode FormCode { get; set; }
        [XmlElement()]
        public string FileName { get; set; }
        [XmlElement()]
        public long ContentLength { get; set; }
        [XmlElement()]
        public HashValue HashValue { get; set; }
        [XmlElement()]
        public FileSignatureList FileSignatureList { get; set; }
    }
}
