/*
 * Groups a Revit element with two mark strings, an ID string and two points; every property starts
 * null until assigned.
 */
using Autodesk.Revit.DB;

namespace IxveDex.Revit.Extentions.Common.Controls.SortMarkClasses.Config {
  public class ElementData {
    public Element Element { get; set; } = null;
    public string SMmark { get; set; } = null;
    public string OrderingMark { get; set; } = null;
    public string ElementUID { get; set; } = null;
    public XYZ LP { get; set; } = null;
    public XYZ LPOnC { get; set; } = null;
  }
}
