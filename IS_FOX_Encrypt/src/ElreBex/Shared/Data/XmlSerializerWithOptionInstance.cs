namespace ElreBex.Shared.Data
{
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlSerializer with the options of the add-in's files: indented UTF-8, no namespace
    /// declarations.
    /// </summary>
    public class XmlSerializerWithOptionInstance
    {
        public string Serialize<T>(T value)
        {
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add(string.Empty, string.Empty);
            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, settings))
                {
                    new XmlSerializer(typeof(T)).Serialize(writer, value, namespaces);
                }

                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        public T DeserializeFile<T>(string path)
        {
            using (var reader = new StreamReader(path))
            {
                return (T) new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
