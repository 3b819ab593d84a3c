namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// I am the module API service that the caller hands in through DoSetModuleAPIService.
    /// </summary>
    public interface IModuleAPIService
    {
    }
}
