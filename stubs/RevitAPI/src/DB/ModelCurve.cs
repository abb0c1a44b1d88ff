// Stand-in for Revit's API (Revit is not on these machines): only the members that IxveDex calls.
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A line drawn in the model.
    /// </summary>
    public class ModelCurve : Element
    {
        public ModelCurve(Document document, Curve geometryCurve) : base(document)
        {
            GeometryCurve = geometryCurve;
        }

        public Curve GeometryCurve { get; }
    }
}
