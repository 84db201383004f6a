/*
 * Forms the InitUpload root element in a fixed namespace, with document type, version, key and
 * documents.
 */
using System.Xml.Serialization;

namespace Jpk.Models.Xml
{
    [XmlRoot(ElementName = "InitUpload", Namespace= "http://e-dokumenty.mf.gov.pl")]
    public class InitUploadRequest
    {
        [XmlElement()]
        public string DocumentType { get; set; }
        [XmlElement()]
        public string Version { get; set; }
        [XmlElement()]
        public EncryptionKey EncryptionKey { get; set; }
        /// <summary>
        /// XmlArray writes a DocumentList wrapper holding one Document element per item.
        /// </summary>
        [XmlArray()]
        public Document[] DocumentList { get; set; }
    }
}
