namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// I declare region names. I prevent stupid errors and provide
    /// handy names for the region swapping that the shell uses 
    /// for activation functions.
    /// </summary>
    public class RegionNames
    {
        /// <summary>
        /// Region names are plain static strings, not constants. A region is found by matching this
        /// text, so renaming one needs the same change wherever the region is declared or looked
        /// up.
        /// </summary>
        public static string PatientBanner = "PatientBanner"; //Наименования регионов основного окна.

        public static string DateSubject = "DateSubject";

        public static string RichText = "RichText";

        public static string AttachedFiles = "AttachedFiles";

        public static string StatusStrip = "StatusStrip";

        public static string ActionList = "ActionList";
    }
}
