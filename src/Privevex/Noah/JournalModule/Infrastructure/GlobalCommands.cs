using Microsoft.Practices.Prism.Commands;

namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// I declare the commands used to loosely communicate between 
    /// the different parts of this module. I provide a centralized 
    /// means to access these commands, and to use this 
    /// central point to dispatch the command.
    /// </summary>
    public static class GlobalCommands
    {
        /// <summary>
        /// Запрос на закрытие всех открытых вью и сохранение данных с них.
        /// </summary>
        public static CompositeCommand CloseAllCommand = new CompositeCommand();
        /// <summary>
        /// Запрос на выполнения действий при включении режима Noah Windows Mode.
        /// </summary>
        public static CompositeCommand SetNoahJournalModuleWindowsMode = new CompositeCommand();
        /// <summary>
        /// Запрос на выполнения действий при включении режима работы модуля Status Mode.
        /// </summary>
        public static CompositeCommand SetNoahJournalModuleEditMode = new CompositeCommand();
        /// <summary>
        /// Запрос на смену пациента.
        /// </summary>
        public static CompositeCommand ChangePatient = new CompositeCommand();

    }
}
