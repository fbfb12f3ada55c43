using System.Collections.Generic;
using Renlenia.Core.BusinessObjects;
using Renlenia.Core.BusinessFramework;

namespace Renlenia.Presenter
{
    public class OrphanListPresenter : PresenterBase
    {
        public override IView UIView
        {
            get
            {
                // Yields null when the held view does not implement IChildPreviewView, so callers
                // must check before using it.
                return _view as IChildPreviewView;
            }
        }

        public OrphanListPresenter(IView view)
            : base(view)
        {
        }

        public IList<Child> ListAllOrphans(int pageSize)
        {
            return null;
        }
    }
}
