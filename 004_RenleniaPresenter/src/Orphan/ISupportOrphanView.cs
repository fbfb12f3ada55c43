/*
 * Holds a support amount and a recurring flag that can be both read and written, and it does not
 * extend IView.
 */
using Renlenia.Core.BusinessObjects;
using Renlenia.Core.BusinessFramework;


namespace Renlenia.Presenter.Orphan
{
    public interface ISupportOrphanView 
    {
        int Amount { get; set; }
        bool Recurring { get; set; }
    }
}
