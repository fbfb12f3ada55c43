/*
 * Declares a view with set-only properties, so a presenter can push one child's details in but
 * never read them back.
 */
using System;
using Renlenia.Core.BusinessFramework;
using Renlenia.Core.BusinessObjects;


namespace Renlenia.Presenter
{
    public interface IChildPreviewView : IView
    {
        string FullName { set; }
        string PicturePath { set; }
        short Gender { set; }
        decimal Deficiency { set; }
        DateTime BirthDate { set; }
    }
}
