/*
 * Wraps the AES element so that it nests under an Encryption element.
 */
using System.Xml.Serialization;

namespace Jpk.Models.Xml
{
    public class Encryption
    {
        [XmlElement()]
        public AES AES { get; set; }
    }
}
