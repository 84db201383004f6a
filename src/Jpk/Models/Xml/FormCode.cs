/*
 * Holds a form code as element text, with systemCode and schemaVersion as attributes.
 */
using System.Xml.Serialization;

namespace Jpk.Models.Xml
{
    public class FormCode
    {
        [XmlAttribute(AttributeName = "systemCode")]
        public string SystemCode { get; set; }

        [XmlAttribute(AttributeName = "schemaVersion")]
        public string SchemaVersion { get; set; }

        [XmlText]
        public string Code { get; set; }
    }
}
