namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// I name the layout that DoSetViewLayout asks for.
    /// </summary>
    public enum ViewLayoutEnum
    {
    }
}
