/*
 * Declares a presenter with only an empty constructor: it holds no view and does not derive from
 * PresenterBase.
 */
using Renlenia.Presenter.Orphan;
using Renlenia.Core.BusinessObjects;
using Renlenia.Core.BusinessFramework;

namespace Renlenia.Presenter.Orphan
{
    public class SupportOrphanPresenter
    {
        public SupportOrphanPresenter()
        {
        }
    }
}
