using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace IxveDex.Revit.Extentions.Common.Controls.SortMarkClasses
{
    /// <summary>
    /// The items of the last sort.
    /// </summary>
    [Serializable]
    public class SMLastSortDataItems : List<SMLastSortDataItem>
    {
    }

    /// <summary>
    /// One sorted element's unique id and the mark it was given.
    /// </summary>
    [Serializable]
    public class SMLastSortDataItem
    {
        [XmlAttribute]
        public string ElementUID;

        [XmlAttribute]
        public string SMmark;
    }
}
