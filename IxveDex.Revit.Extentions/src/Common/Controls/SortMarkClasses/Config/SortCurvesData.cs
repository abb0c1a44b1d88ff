/*
 * Wraps a required model curve for sorting: the constructor picks a working curve, then derives a
 * start plane and an unbound copy from it, and a list holds the element data.
 */
using IxveDex.Geometry.Extensions;

using Autodesk.Revit.DB;

using System;
using System.Collections.Generic;

namespace IxveDex.Revit.Extentions.Common.Controls.SortMarkClasses.Config {
  public class SortCurvesData {
    public ModelCurve CurveElement { get; private set; }
    public Curve Curve { get; private set; }
    public Curve CurveUnbound { get; private set; }
    public Curve CurveLengthenedByTolerance { get; set; }
    public List<ElementData> Elements { get; set; } = new List<ElementData>();
    public Plane StartPlane { get; set; }

    public SortCurvesData(ModelCurve modelCurve, Curve c) {
      if (modelCurve == null) {
        throw new ArgumentNullException("modelCurve", "Model curve can not be null");
      }

      CurveElement = modelCurve;

      // A supplied curve takes precedence over the model curve's own geometry.
      if (c != null) {
        Curve = c;
      }
      else {
        Curve = modelCurve.GeometryCurve;
      }

      StartPlane = Curve.GetEndPoint(0).NewPlane(Curve.Direction());

      // Cloned first so that MakeUnbound leaves the bounded Curve unchanged.
      CurveUnbound = Curve.Clone();
      CurveUnbound.MakeUnbound();
    }
  }
}
