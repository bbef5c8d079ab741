/*
 * Creates one TResult from one TInput, with the result type listed first.
 */
namespace GalviRa.Revit.FramingDimensioning.Common.Factories
{
    public interface IFactory<TResult, TInput>
    {
        TResult Create(TInput input);
    }
}
