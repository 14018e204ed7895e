/*
 * Runnable operation with a header string, an executability check and a caching flag.
 */
namespace meldanix.helpers.externalinterfaces
{
    public interface IAction
    {
        void Execute();
        bool CacheAction();
        string HeaderString { get;}
        bool CanExecute();
    }
}
