using System.Windows;

namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// A parameter object for requesting a MessageBox.
    /// </summary>
    public class DoMessageBoxParam : DoParam
    {
        /// <summary>
        /// I hold the answer the user gave to the message box.
        /// </summary>
        public MessageBoxResult MessageBoxResult;
    }
}
