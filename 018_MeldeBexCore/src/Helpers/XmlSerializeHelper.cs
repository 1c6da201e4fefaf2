using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace MeldeBex.Core.Helpers
{
    public static class XmlSerializeHelper
    {
        public static T DeserializeXml<T>(string path)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var reader = File.OpenRead(path))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// UTF-8 without BOM, indented by two spaces, line breaks inside texts written as character
        /// references so that they read back unchanged.
        /// </summary>
        public static void SerializeXml<T>(T obj, string path)
        {
            var serializer = new XmlSerializer(typeof(T));
            var settings = new XmlWriterSettings
            {
                Encoding = new UTF8Encoding(false),
                Indent = true,
                IndentChars = "  ",
                NewLineHandling = NewLineHandling.Entitize
            };
            using (var writer = XmlWriter.Create(path, settings))
            {
                serializer.Serialize(writer, obj);
            }
        }
    }
}
