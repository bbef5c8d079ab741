namespace GalviRa.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Supplies a value derived from the given input.
    /// </summary>
    public interface IValueProvider<TInput, TValue>
    {
        TValue Provide(TInput input);
    }
}
