namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// A parameter object for Showing the settings options.
    /// </summary>
    public class DoShowSettingsParam : DoParam
    {

        /// <summary>
        /// The starting tab.
        /// </summary>
        private Tab _startupTab;

        /// <summary>
        /// The possible tabs of the settings window
        /// </summary>
        public enum Tab { Archive=0, Print, Template };


        /// <summary>
        /// Archive is declared as 0, so an unset StartupTab opens the Archive tab.
        /// </summary>
        public Tab StartupTab
        {
            get { return _startupTab; }
            set { _startupTab = value; }
        }

    }
}
