/*
 * Groups file signatures with their packaging and encryption settings and a file count attribute.
 */
using System.Xml.Serialization;

namespace Jpk.Models.Xml
{
    public class FileSignatureList
    {
        [XmlAttribute(AttributeName = "filesNumber")]
        public int FilesNumber { get; set; }

        [XmlElement()]
        public Packaging Packaging { get; set; }
        [XmlElement()]
        public Encryption Encryption { get; set; }
        /// <summary>
        /// Items are written as repeated FileSignature elements with no wrapper element.
        /// </summary>
        [XmlElement("FileSignature")]
        public FileSignature[] FileSignatures { get; set; }
    }
}
