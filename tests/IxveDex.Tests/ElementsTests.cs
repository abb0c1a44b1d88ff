/*
 * Tests for collecting elements by class, merging equal lines and the record of inserted elements,
 * each against a fresh Document. Wall is an Element subclass made for these tests, so type
 * filtering has something to tell apart from a plain Element.
 */
using System.Linq;
using Autodesk.Revit.DB;
using IxveDex.Common.ValueProviders.Implementations.ElementValues;
using IxveDex.ElementExtentions.StorageClasses;
using IxveDex.Geometry;
using Xunit;

namespace IxveDex.Tests
{
    public class Wall : Element
    {
        public Wall(Document document) : base(document)
        {
        }
    }

    public class ElementsTests
    {
        [Fact]
        public void ElementsProviderOfTypeGivesTheDocumentsElementsOfItsClass()
        {
            var doc = new Document();
            var wall = new Wall(doc);
            // A plain Element in the same document must be left out, since the provider filters by
            // class.
            new Element(doc);
            var provider = new ElementsProviderOfType(typeof(Wall));

            Assert.Equal(new Element[] { wall }, provider.Provide(doc));

            // A wall created after the first call shows up on the next one, so each call reads the
            // document again.
            var second = new Wall(doc);
            Assert.Equal(new Element[] { wall, second }, provider.Provide(doc));
        }

        [Fact]
        public void LineComparerTakesReversedAndNearLinesAsOne()
        {
            var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var lines = new[]
            {
                line,
                Line.CreateBound(new XYZ(1, 2, 3), new XYZ(0, 0, 0)),
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1 + 1e-12, 2, 3)),
                Line.CreateBound(new XYZ(1 + 6e-10, 2, 3), new XYZ(0, 0, 0)),
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 4)),
            };

            // The reversed line and the ones whose end is off by 1e-12 or 6e-10 count as the first
            // line; only lines[4], whose end is 1 higher in z, stays separate.
            Assert.Equal(new[] { line, lines[4] }, lines.Distinct(new LineComparer()));
        }

        [Fact]
        public void InsertedElementDataDeletesTheFirstPairOfAnInsertedElement()
        {
            var doc = new Document();
            var data = new InsertedElementData();
            var first = data.AddItem(new Element(doc), new Element(doc));
            var inserted = new Element(doc);
            data.AddItem(new Element(doc), inserted);
            var third = data.AddItem(new Element(doc), inserted);

            // inserted is paired twice; Delete removes only its first pair, so first and third
            // remain.
            data.Delete(inserted);
            Assert.Equal(new[] { first, third }, data.Items);

            // With Items null, Delete must not throw and leaves Items null.
            data.Items = null;
            data.Delete(inserted);
            Assert.Null(data.Items);
        }
    }
}
