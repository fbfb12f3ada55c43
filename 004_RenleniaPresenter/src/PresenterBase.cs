/*
 * Stores the view passed to the constructor, and subclasses reach it through UIView.
 */
using Renlenia.Core.BusinessObjects;
using Renlenia.Core.BusinessFramework;

namespace Renlenia.Presenter
{
    public class PresenterBase
    {
        protected IView _view;
        /// <summary>
        /// Subclasses can override this to narrow the view. OrphanListPresenter's override returns
        /// null when the stored view is not an IChildPreviewView.
        /// </summary>
        public virtual IView UIView
        {
            get { return _view; }
        }

        public PresenterBase(IView view)
        {
            _view = view;
        }
    }
}
