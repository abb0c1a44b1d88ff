/*
 * Names three regression kinds (linear, logarithmic and power) with fixed integer values.
 */
namespace IxveDex.Utilities.Regression
{
    public enum RegressionType
    {
        Linear = 0,
        Logarithmic = 1,
        Power = 2
    }    
}
