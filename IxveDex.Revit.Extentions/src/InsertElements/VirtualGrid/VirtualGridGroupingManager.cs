/*
 * Implements IGroupingManager for the virtual grid by passing a space and group ID to RvtGroup,
 * which looks up the grouped family instances.
 */
using IxveDex.Revit.Extentions.InsertElements.Grouping;
using IxveDex.Revit.Extentions.InsertElements.VirtualGrid.Grouping;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using System.Collections.Generic;

namespace IxveDex.Revit.Extentions.InsertElements.VirtualGrid
{
    public class VirtualGridGroupingManager : IGroupingManager
    {
        public List<FamilyInstance> GetGroupElementsVG(Space space, string groupID)
        {
            // Adds no filtering or caching; the caller gets the result from RvtGroup unchanged.
            return RvtGroup.GetGroupElementsVG(space, groupID);
        }
    }
}
