namespace Privevex.Noah.JournalModule.Infrastructure
{ 
    /// <summary>
    /// I store items that don't fit into other collection places. 
    /// In this case, the manufaction module id, the module I represent, 
    /// and other stuff (attachment file codes/formats) that it gets from its 
    /// manufacturer's module id. 
    /// </summary>
    public class ModuleInfo
    {
        /// <summary>
        /// Journal entries and attached files use different codes and formats (256/100 against
        /// 260/500), which lets stored data of each kind be told apart.
        /// </summary>
        public const int JournalEntryCode = 256;
        public const int JournalEntryFormat = 100;
        public const int JournalEntryFormatExt = 0;
        /// <summary>
        /// Only the low 16 bits are left for a module number, so manufacturer module ids must stay
        /// below 65536 or they would carry into the manufacturer part.
        /// </summary>
        public static readonly int manufactureID = 1;

        /// <summary>
        /// the module info value for the storage of previous version template data
        /// </summary>
        public static readonly int previousVersionManufactureModuleID = 40;
        public static readonly int manufactureModuleID = 41;
        /// <summary>
        /// The manufacturer id goes in the high 16 bits and the module number in the low bits. For
        /// example, (1 &lt;&lt; 16) + 41 = 65536 + 41 = 65577.
        /// </summary>
        public static readonly int ModuleID = (manufactureID << 16) + manufactureModuleID;
        /// <summary>
        /// This is built the same way as ModuleID, so (1 &lt;&lt; 16) + 40 = 65576. That keeps it
        /// one below ModuleID and under the same manufacturer.
        /// </summary>
        public static readonly int PreviousVersionModuleID = (manufactureID << 16) + previousVersionManufactureModuleID;

        public static readonly short AttachedFileCode = 260;
        public static readonly short AttachedFileFormat = 500;
        public static readonly short AttachedFileFormatExt = 0;


    }
}
