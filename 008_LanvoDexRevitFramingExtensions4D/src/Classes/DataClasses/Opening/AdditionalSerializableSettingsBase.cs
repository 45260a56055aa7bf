using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace LanvoDex.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    public class AdditionalSerializableSettingsBase
    {
        /// <summary>
        /// Each setting's value as XML, under its key.
        /// </summary>
        public Dictionary<string, string> SerializedSettings { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Keeps the value XML-serialized under the key; a later set replaces it.
        /// </summary>
        public void SetSerializedSetting<T>(string key, T value)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
                SerializedSettings[key] = writer.ToString();
            }
        }
    }
}
