// A stand-in for Prism 4's composite command, which NuGet does not serve.
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace Microsoft.Practices.Prism.Commands
{
    /// <summary>
    /// I dispatch one command to every command registered on me.
    /// </summary>
    public class CompositeCommand : ICommand
    {
        private readonly List<ICommand> _commands = new List<ICommand>();

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// I register a command, and pass its CanExecuteChanged on.
        /// </summary>
        public void RegisterCommand(ICommand command)
        {
            _commands.Add(command);
            command.CanExecuteChanged += (sender, e) => CanExecuteChanged?.Invoke(this, e);
        }

        /// <summary>
        /// I can execute when every registered command can.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return _commands.TrueForAll(command => command.CanExecute(parameter));
        }

        /// <summary>
        /// I execute every registered command.
        /// </summary>
        public void Execute(object parameter)
        {
            foreach (ICommand command in _commands.ToArray())
            {
                command.Execute(parameter);
            }
        }
    }
}
