using System.Collections;
using System.Xml.Serialization;

namespace PrizmViewerConfig
{
    /// <summary>
    /// The root of prizmconfigparam.xml: the setting definitions, the annotation types and the
    /// image types.
    /// </summary>
    [XmlRoot("prizmConfig")]
    public class prizmConfig
    {
        [XmlArray("Parameters"), XmlArrayItem("Param", typeof(Param))]
        public ArrayList Parameters = new ArrayList();

        [XmlArray("Annotations"), XmlArrayItem("ParamAnnotate", typeof(ParamAnnotate))]
        public ArrayList Annotations = new ArrayList();

        [XmlArray("ImageSettings"), XmlArrayItem("ParamImages", typeof(ParamImages))]
        public ArrayList ImageSettings = new ArrayList();
    }
}
