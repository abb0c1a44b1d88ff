using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;

namespace IxveDex.Revit.Extentions.InsertElements.VirtualGrid.Grouping
{
    /// <summary>
    /// Groups kept as Revit groups.
    /// </summary>
    public static class RvtGroup
    {
        /// <summary>
        /// The family instances that stand in the space and belong to the Revit group named
        /// groupID; null for a null space.
        /// </summary>
        public static List<FamilyInstance> GetGroupElementsVG(Space space, string groupID)
        {
            if (space == null)
            {
                return null;
            }

            Document doc = space.Document;

            return new FilteredElementCollector(doc)
                .OfClass(typeof(FamilyInstance))
                .ToElements()
                .Cast<FamilyInstance>()
                .Where(instance => instance.Space != null
                    && instance.Space.Id.Equals(space.Id)
                    && doc.GetElement(instance.GroupId) is Group group
                    && group.Name == groupID)
                .ToList();
        }
    }
}
