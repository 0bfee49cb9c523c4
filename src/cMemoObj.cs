/*
 * Holds one memo's text and its background colour as an ARGB integer, in a form XmlSerializer can
 * write and read.
 */
using System.Xml;
using System.Xml.Serialization;

namespace MellaVio
{
    [XmlRootAttribute("MemoObjects", Namespace = "MellaVio", IsNullable = false)]
    public class cMemoObj
    {
        [XmlElement("MemoName")]
        public string Name { get; set; }
        [XmlElement("MemoColour")]
        public int Colour { get; set; }
    }
}
