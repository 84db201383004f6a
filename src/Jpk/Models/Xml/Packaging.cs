/*
 * Wraps the SplitZip element so that it nests under a Packaging element.
 */
using System.Xml.Serialization;

namespace Jpk.Models.Xml
{
    public class Packaging
    {
        [XmlElement()]
        public SplitZip SplitZip { get; set; }
    }
}
