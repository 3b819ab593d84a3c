namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// I hold some pseudo-enums used to indicate when certain
    /// buttons or things are enabled.
    /// </summary>
    public class NoahJournalModuleEnum
    {
    }
}
