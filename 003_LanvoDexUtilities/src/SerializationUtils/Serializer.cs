/*
 * Writes any object to an XML file with an XmlSerializer built for the object's runtime type, and
 * reads an object of a given type back from a file.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace LanvoDex.Utilities.SerializationUtils
{
    public static class Serializer
    {
        public static void SerializeXml(object oSerializationObject, string path)
        {
            // FileMode.Create replaces a file that already exists, truncating it before writing.
            using (var stream = new FileStream(path, FileMode.Create))
            {
                new XmlSerializer(oSerializationObject.GetType()).Serialize(stream, oSerializationObject);
            }
        }

        /// <summary>
        /// With useCanDeserializeToCheck, a file whose root the serializer does not accept gives
        /// null; with catchExceptions, a failed read gives null instead of throwing.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string path, bool catchExceptions,
            bool useCanDeserializeToCheck)
        {
            try
            {
                var serializer = new XmlSerializer(oSerializationClass);
                using (var reader = XmlReader.Create(path))
                {
                    // CanDeserialize compares the root element with the one the type expects; a
                    // file with another root returns null here even when catchExceptions is false.
                    if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                        return null;

                    return serializer.Deserialize(reader);
                }
            }
            catch (Exception) when (catchExceptions)
            {
                return null;
            }
        }
    }
}
