/*
 * Holds a category name, a sort-mark parameter name and their data items, and converts the whole
 * object to and from XML text with XmlSerializer. GetName derives one .xml file name per
 * category-and-parameter pair.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using IxveDex.Revit.Extentions.Common.Controls.SortMarkClasses;

namespace IxveDex.Revit.Extentions.Common.Controls.SortMarkClasses.ElementData
{
    [Serializable]
    public class SMLastSortData
    {
        [XmlAttribute]
        public string CategoryName;

        [XmlAttribute]
        public string SortMarkParameterInternalName;

        /// <summary>
        /// Initialised here so the items are never null, even after the parameterless constructor.
        /// </summary>
        public SMLastSortDataItems DataItems = new SMLastSortDataItems();

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to build instances when
        /// reading XML.
        /// </summary>
        public SMLastSortData()
        {
        }

        public SMLastSortData(string categoryName, string parameterName) : this()
        {
            SortMarkParameterInternalName = parameterName;
            CategoryName = categoryName;
        }

        public string GetName()
        {
            return GetName(CategoryName, SortMarkParameterInternalName);
        }

        /// <summary>
        /// For category "Walls" and parameter "Mark", the name ends in "-Walls-Mark.xml"; a null
        /// argument leaves an empty segment.
        /// </summary>
        public static string GetName(string categoryName, string parameterName)
        {
            return $"PelreLia.Revit.BID.SortMark.ElementData.SMLastSortData-{categoryName}-{parameterName}.xml";
        }

        public static SMLastSortData DeSerialize(string content)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(SMLastSortData));

            StringReader stringReader = new StringReader(content);

            // Malformed content makes XmlSerializer throw InvalidOperationException.
            return (SMLastSortData)serializer.Deserialize(stringReader);
        }

        public string Serialize()
        {
            XmlSerializerNamespaces nameSpace = new XmlSerializerNamespaces();
            // Mapping the empty prefix to an empty namespace stops the xsi and xsd declarations
            // from being written on the root element.
            nameSpace.Add("", "");

            XmlSerializer serializer = new XmlSerializer(typeof(SMLastSortData));

            StringWriter result = new StringWriter();

            serializer.Serialize(result, this, nameSpace);

            return result.ToString();
        }
    }
}
