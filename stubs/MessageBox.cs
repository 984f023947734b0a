// Stand-in for WPF's System.Windows.MessageBox, which does not exist on Linux, so that the
// program's window-free classes compile and run in the tests. Show only records the text, so
// a test can read what the user would have been told.
using System.Collections.Generic;

namespace System.Windows
{
    public static class MessageBox
    {
        public static readonly List<string> Shown = new List<string>();

        public static void Show(string messageBoxText)
        {
            Shown.Add(messageBoxText);
        }
    }
}
