using System;
using Renlenia.Presenter;

namespace Renlenia.Example
{
    /// <summary>
    /// The front end's part: writes what is pushed into it to the console.
    /// </summary>
    public class ConsoleChildView : IChildPreviewView
    {
        public string FullName { set { Console.Write("  " + value); } }
        public string PicturePath { set { } }
        public short Gender { set { } }
        public decimal Deficiency { set { Console.Write(", deficiency " + value); } }
        public DateTime BirthDate { set { Console.Write(", born " + value.ToString("yyyy-MM-dd")); } }
    }
}
