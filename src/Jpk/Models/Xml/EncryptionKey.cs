/*
 * Carries an encryption key as element text, with algorithm, mode, padding and encoding as
 * attributes.
 */
using System.Xml.Serialization;

namespace Jpk.Models.Xml
{
    public class EncryptionKey
    {
        [XmlAttribute(AttributeName = "algorithm")]
        public string Algorithm { get; set; }
        
        [XmlAttribute(AttributeName = "mode")]
        public string Mode { get; set; }
        
        [XmlAttribute(AttributeName = "padding")]
        public string Padding { get; set; }
        
        [XmlAttribute(AttributeName = "encoding")]
        public string Encoding { get; set; }

        /// <summary>
        /// XmlText puts Key in the element body rather than in a child element.
        /// </summary>
        [XmlText]
        public string Key { get; set; }
    }
}
