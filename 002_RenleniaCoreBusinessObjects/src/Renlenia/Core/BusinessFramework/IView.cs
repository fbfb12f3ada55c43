namespace Renlenia.Core.BusinessFramework
{
    /// <summary>
    /// A view that a presenter holds. The front end implements it.
    /// </summary>
    public interface IView
    {
    }
}
