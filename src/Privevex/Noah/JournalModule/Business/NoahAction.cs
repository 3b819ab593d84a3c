namespace Privevex.Noah.JournalModule.Business
{
    /// <summary>
    /// I am the journal entry that the action events carry.
    /// </summary>
    public class NoahAction
    {
    }
}
