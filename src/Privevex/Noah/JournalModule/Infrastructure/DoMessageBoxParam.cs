using System.Windows;

namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// A parameter object for requesting a MessageBox.
    /// </summary>
    public class DoMessageBoxParam : DoParam
    {
        /// <summary>
        /// A typed value used to request some data from a given object implementing IDoRequest.
        /// </summary>
        public MessageBoxResult MessageBoxResult;
    }
}
