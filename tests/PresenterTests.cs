/*
 * Tests the orphan list presenter against stub views: PreviewView ignores every value pushed into
 * it, and PlainView implements only IView.
 */
using System;
using System.Collections.Generic;
using Renlenia.Core;
using Renlenia.Core.BusinessFramework;
using Renlenia.Core.BusinessObjects;
using Renlenia.Presenter;
using Xunit;

namespace Renlenia.Tests
{
    public class PresenterTests
    {
        private class PreviewView : IChildPreviewView
        {
            public string FullName { set { } }
            public string PicturePath { set { } }
            public short Gender { set { } }
            public decimal Deficiency { set { } }
            public DateTime BirthDate { set { } }
        }

        private class PlainView : IView
        {
        }

        [Fact]
        public void ListAllOrphansGivesAPageOfTheChildrenWithAnOrphanTender()
        {
            StoredFamily stored = new StoredFamily();
            // A second orphan child, so that a page of one really cuts the list.
            new StoredFamily();
            OrphanListPresenter presenter = new OrphanListPresenter(new PreviewView());
            // StoredFamily commits rows that no test removes, so other orphans may already be
            // stored. The checks therefore test membership and tender kind, not a count.
            IList<Child> orphans = presenter.ListAllOrphans(int.MaxValue);
            Assert.All(orphans, child => Assert.True(child.IsTender<Orphan>()));
            Assert.Contains(orphans, child => child.Id == stored.Orphaned.Id);
            Assert.DoesNotContain(orphans, child => child.Id == stored.Sibling.Id);
            // This test has stored at least two orphans, so a page size of 1 must cut the list to
            // exactly one.
            Assert.Single(presenter.ListAllOrphans(1));
        }

        [Fact]
        public void UIViewIsNullForAViewThatIsNoChildPreviewView()
        {
            PreviewView view = new PreviewView();
            // UIView returns the same view instance when it is an IChildPreviewView, and null for
            // any other IView, without throwing.
            Assert.Same(view, new OrphanListPresenter(view).UIView);
            Assert.Null(new OrphanListPresenter(new PlainView()).UIView);
        }
    }
}
