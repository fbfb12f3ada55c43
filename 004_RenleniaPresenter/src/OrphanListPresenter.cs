using System.Collections.Generic;
using System.Linq;
using Renlenia.Core;
using Renlenia.Core.BusinessObjects;
using Renlenia.Core.BusinessFramework;
using Renlenia.Service;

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

        /// <summary>
        /// The first page of children that hold an Orphan tender, in id order, read through a
        /// TenderService of its own.
        /// </summary>
        public IList<Child> ListAllOrphans(int pageSize)
        {
            using (TenderService service = new TenderService())
            {
                return service.GetAllBasedOnType<Child>()
                    .Where(child => child.IsTender<Renlenia.Core.BusinessObjects.Orphan>())
                    .OrderBy(child => child.Id).Take(pageSize).ToList();
            }
        }
    }
}
