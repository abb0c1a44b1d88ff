namespace IxveDex.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Gives a value for the input it is handed.
    /// </summary>
    public interface IValueProvider<TIn, TOut>
    {
        TOut Provide(TIn input);
    }
}
