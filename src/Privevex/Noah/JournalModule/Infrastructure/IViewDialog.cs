namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// I am the message service that the caller hands in through DoSetCustomMessageService.
    /// </summary>
    public interface IViewDialog
    {
    }
}
