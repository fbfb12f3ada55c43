/*
 * Every persisted business object exposes a settable long Id through this interface.
 */
namespace Renlenia.Core.BusinessObjects
{
    public interface IPersistedObject
    {
        long Id { get; set; }
    }
}
