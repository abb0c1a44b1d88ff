/*
 * Holds a Revit family type together with a power value and a length value.
 */
using Autodesk.Revit.DB;

namespace IxveDex.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;
        public RadiatorSymbolInfo(FamilySymbol symbol,double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }
        public override string ToString()
        {
            // Gives text such as symbolId=12;Power=800;Length=1.2, with numbers formatted by the
            // current culture; a null symbol throws here.
            return "symbolId="+ symbol.Id.ToString()+";Power="+Power.ToString()+";Length="+Length.ToString();
        }
    }
}
