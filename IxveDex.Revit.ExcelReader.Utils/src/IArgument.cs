namespace IxveDex.Revit.ExcelReader.Utils
{
	/// <summary>
	/// A value handed on as an argument.
	/// </summary>
	public interface IArgument<T>
	{
		T Value { get; }
	}
}
