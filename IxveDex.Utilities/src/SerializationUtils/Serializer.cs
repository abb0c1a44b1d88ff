using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace IxveDex.Utilities.SerializationUtils
{
    /// <summary>
    /// Reads and writes objects as XML files with XmlSerializer.
    /// </summary>
    public static class Serializer
    {
        /// <summary>
        /// Writes the object to the file, replacing what was there.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string fullPath)
        {
            XmlSerializer serializer = new XmlSerializer(oSerializationObject.GetType());

            using (FileStream stream = new FileStream(fullPath, FileMode.Create))
            {
                serializer.Serialize(stream, oSerializationObject);
            }
        }

        /// <summary>
        /// Reads the file as the given type. With useCanDeserializeToCheck a file whose root element
        /// does not fit the type gives null; with throwOnError false any failure gives null.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string fullPath, bool throwOnError, bool useCanDeserializeToCheck)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(oSerializationClass);

                using (XmlReader reader = XmlReader.Create(fullPath))
                {
                    if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                    {
                        return null;
                    }

                    return serializer.Deserialize(reader);
                }
            }
            catch (Exception)
            {
                if (throwOnError)
                {
                    throw;
                }
            }

            return null;
        }
    }
}
