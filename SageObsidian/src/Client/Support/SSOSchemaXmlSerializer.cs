using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Sage.Obsidian.Shared.Schema;

namespace Sage.Obsidian.Client.Support
{
    /// <summary>
    /// A generic XML serializer/deserializer for types containd in the SSO schema.
    /// </summary>
    public class SSOSchemaXmlSerializer<T>
    {
        /// <summary>
        /// The default namespace makes elements of T that carry no namespace of their own land in
        /// the schema namespace on both write and read.
        /// </summary>
        private XmlSerializer _serializer = new XmlSerializer(typeof (T), SchemaConstants.SchemaNamespace);
        private XmlSerializerNamespaces _ns = new XmlSerializerNamespaces();
        
        public SSOSchemaXmlSerializer()
        {
            // Mapping the empty prefix to the schema namespace makes the output declare it as the
            // default xmlns, instead of the generated xsi and xsd prefixes or an sso prefix.
            _ns.Add("", SchemaConstants.SchemaNamespace);
        }

        #region Serialization methods

        /// <summary>
        /// Serializes the given object to a stream.
        /// </summary>
        /// <param name="stream">The stream to serialize the object to.</param>
        /// <param name="instance">The object to serialize.</param>
        public void Serialize(Stream stream, T instance)
        {
            // All three Serialize overloads pass the same namespace set, so output shape does not
            // depend on the target type.
            _serializer.Serialize(stream, instance, _ns);
        }

        /// <summary>
        /// Serializes the given object to a text writer.
        /// </summary>
        /// <param name="textWriter">The text writer to serialize the object to.</param>
        /// <param name="instance">The object to serialize.</param>
        public void Serialize(TextWriter textWriter, T instance)
        {
            _serializer.Serialize(textWriter, instance, _ns);
        }

        /// <summary>
        /// Serializes the given object to a XML Writer.
        /// </summary>
        /// <param name="xmlWriter">The XML Writer to serialize the object to.</param>
        /// <param name="instance">The object to serialize.</param>
        public void Serialize(XmlWriter xmlWriter, T instance)
        {
            _serializer.Serialize(xmlWriter, instance, _ns);
        }
        
        #endregion
        
        #region Deserialization methods
        
        /// <summary>
        /// Deserializes the object from a given stream.
        /// </summary>
        /// <param name="stream">The stream to deserialize from.</param>
        /// <returns>An object deserialized from the given stream.</returns>
        public T Deserialize(Stream stream)
        {
            // Deserialization does not use the namespace set; input must already be in the schema
            // namespace, or XmlSerializer throws InvalidOperationException for an unexpected root
            // element.
            return (T) _serializer.Deserialize(stream);
        }

        /// <summary>
        /// Deserializes the object from a given text reader.
        /// </summary>
        /// <param name="textReader">The text reader to deserialize from.</param>
        /// <returns>An object deserialized from the given text reader.</returns>
        public T Deserialize(TextReader textReader)
        {
            return (T) _serializer.Deserialize(textReader);
        }

        /// <summary>
        /// Deserializes the object from a given XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader to deserialize from.</param>
        /// <returns>An object deserialized from the given XML reader.</returns>
        public T Deserialize(XmlReader xmlReader)
        {
            return (T)_serializer.Deserialize(xmlReader);
        }
        #endregion
    }
}
