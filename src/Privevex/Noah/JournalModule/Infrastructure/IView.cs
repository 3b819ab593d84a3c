namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// I am a view; my view model hooks itself up through my DataContext.
    /// </summary>
    public interface IView
    {
        object DataContext { get; set; }
    }
}
