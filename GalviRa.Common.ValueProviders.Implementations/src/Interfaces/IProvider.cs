namespace GalviRa.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Supplies a value without input.
    /// </summary>
    public interface IProvider<T>
    {
        T Provide();
    }
}
