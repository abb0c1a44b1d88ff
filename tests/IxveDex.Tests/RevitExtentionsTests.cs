/*
 * Tests for sort-mark records, sort curve data, virtual-grid grouping, family type name checks and
 * radiator symbol text, each against its own Document. xUnit makes a new class instance for every
 * test, so _doc and the temporary root are never shared between tests.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using IxveDex.Revit.Extentions.Calculate.Heating;
using IxveDex.Revit.Extentions.Common.Controls.SortMarkClasses;
using IxveDex.Revit.Extentions.Common.Controls.SortMarkClasses.Config;
using IxveDex.Revit.Extentions.Common.Controls.SortMarkClasses.ElementData;
using IxveDex.Revit.Extentions.InsertElements.VirtualGrid;
using IxveDex.Revit.Extentions.Utilities;
using IxveDex.Utilities.AppDomainUtils;
using Xunit;

namespace IxveDex.Tests
{
    public class RevitExtentionsTests : AppDataTest
    {
        private readonly Document _doc = new Document();

        [Fact]
        public void LastSortDataRoundTripsAsXml()
        {
            var data = new SMLastSortData("Walls", "Mark");
            data.DataItems.Add(new SMLastSortDataItem { ElementUID = "uid-1", SMmark = "A1" });

            // The name is a fixed prefix followed by the two constructor arguments, joined by
            // hyphens, with an .xml ending.
            Assert.Equal("PelreLia.Revit.BID.SortMark.ElementData.SMLastSortData-Walls-Mark.xml", data.GetName());

            string xml = data.Serialize();
            // No namespace declaration is written, and ElementUID is stored as an attribute rather
            // than a child element.
            Assert.DoesNotContain("xmlns", xml);
            Assert.Contains("ElementUID=\"uid-1\"", xml);

            // Reading back keeps both name parts and the single item with its mark.
            var read = SMLastSortData.DeSerialize(xml);
            Assert.Equal(data.GetName(), read.GetName());
            Assert.Equal("A1", Assert.Single(read.DataItems).SMmark);
        }

        [Fact]
        public void SortCurvesDataTakesTheModelCurveOrTheGivenCurve()
        {
            var start = new XYZ(1, 1, 0);
            // For a line from (1,1,0) to (1,5,0), the start plane sits at the start point with
            // normal (0,1,0), the line's unit direction, and an unbound copy is kept besides the
            // bound curve.
            var data = new SortCurvesData(new ModelCurve(_doc, Line.CreateBound(start, new XYZ(1, 5, 0))), null);

            Assert.True(data.StartPlane.Origin.IsAlmostEqualTo(start));
            Assert.True(data.StartPlane.Normal.IsAlmostEqualTo(new XYZ(0, 1, 0)));
            Assert.False(data.CurveUnbound.IsBound);
            Assert.True(data.Curve.GetEndPoint(0).IsAlmostEqualTo(start));

            var given = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 0, 2));
            // When the model curve holds no curve, the given curve is used as it is, the very same
            // object.
            Assert.Same(given, new SortCurvesData(new ModelCurve(_doc, null), given).Curve);

            // A null model curve throws even when a curve is given.
            Assert.Throws<ArgumentNullException>(() => new SortCurvesData(null, given));
        }

        [Fact]
        public void GroupElementsAreThoseOfTheGroupInTheSpace()
        {
            // Of four instances, only member is both in space and in group G1; the others differ
            // in group or space, or have no group.
            var space = new Space(_doc);
            var otherSpace = new Space(_doc);
            var group = new Group(_doc) { Name = "G1" };
            var otherGroup = new Group(_doc) { Name = "G2" };
            var member = new FamilyInstance(_doc) { Space = space, GroupId = group.Id };
            new FamilyInstance(_doc) { Space = space, GroupId = otherGroup.Id };
            new FamilyInstance(_doc) { Space = otherSpace, GroupId = group.Id };
            new FamilyInstance(_doc) { Space = space };

            var manager = new VirtualGridGroupingManager();
            // Groups are matched by name; an unknown name gives an empty result, while a null
            // space gives null.
            Assert.Equal(new[] { member }, manager.GetGroupElementsVG(space, "G1"));
            Assert.Empty(manager.GetGroupElementsVG(space, "G3"));
            Assert.Null(manager.GetGroupElementsVG(null, "G1"));
        }

        [Fact]
        public void FamilyTypeNamesAreChecked()
        {
            // An empty name and one with a colon fail, while spaces and a slash pass; with the
            // flag false no message box appears.
            Assert.False(FamilySymbolUtilities.CheckForValidName("", false, "empty", "invalid"));
            Assert.False(FamilySymbolUtilities.CheckForValidName("a:b", false, "empty", "invalid"));
            Assert.True(FamilySymbolUtilities.CheckForValidName("Type 1/2", false, "empty", "invalid"));

            // With the flag true a message box is shown, titled with the display name set here.
            ConfigAppDomain.SetComponentDisplayName("Display");
            string title = null;
            using (new DialogCloser(messageBox => { title = messageBox.Text; messageBox.Close(); }))
            {
                Assert.False(FamilySymbolUtilities.CheckForValidName("a?", true, "empty", "invalid"));
            }

            Assert.Equal("Display", title);

            var family = new Family(_doc);
            // Clashes are checked against the family's types case-sensitively: "type" still passes
            // once "Type" exists.
            Assert.True(FamilySymbolUtilities.IsFamilyTypeNameValid("Type", family));
            new FamilySymbol(_doc, family) { Name = "Type" };
            Assert.False(FamilySymbolUtilities.IsFamilyTypeNameValid("Type", family));
            Assert.True(FamilySymbolUtilities.IsFamilyTypeNameValid("type", family));
        }

        [Fact]
        public void RadiatorSymbolInfoNamesTypePowerAndLength()
        {
            var symbol = new FamilySymbol(_doc, new Family(_doc));

            // ToString joins the symbol id, power and length as key=value pairs separated by
            // semicolons.
            Assert.Equal($"symbolId={symbol.Id};Power=1200;Length=600", new RadiatorSymbolInfo(symbol, 1200, 600).ToString());
        }
    }
}
