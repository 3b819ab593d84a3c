namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// I mark a view model.
    /// </summary>
    public interface IViewModel
    {
    }
}
