// Stand-in for the maker's wr_Lib1.Xml.Serializtion (not available): XML text of an object
// through System.Xml.Serialization. The key handed to the constructor is kept, not checked.
using System.IO;
using System.Xml.Serialization;

namespace wr_Lib1.Xml.Serializtion
{
    public class wr_XmlSerialization
    {
        private string cKey;

        public wr_XmlSerialization(string cKey)
        {
            this.cKey = cKey;
        }

        public string SerialString(object obj)
        {
            StringWriter writer = new StringWriter();
            new XmlSerializer(obj.GetType()).Serialize(writer, obj);
            return writer.ToString();
        }

        public object DeserialString(string xData, object objType)
        {
            return new XmlSerializer(objType.GetType()).Deserialize(new StringReader(xData));
        }
    }
}
