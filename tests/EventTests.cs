using System;
using System.Windows.Input;
using Microsoft.Practices.Prism.Events;
using Xunit;

namespace Privevex.Noah.JournalModule.Infrastructure.Tests
{
    public class EventTests
    {
        [Fact]
        public void ReceiversAnswerThroughTheParam()
        {
            IEventAggregator eventAggregator = new EventAggregator();
            eventAggregator.GetEvent<GetLanguage>().Subscribe(param => param.Value = 1049);
            eventAggregator.GetEvent<CanInsertJournalTemplateContent>().Subscribe(param => { });
            // Subscribers run in the order they subscribed; the first does nothing, so the refusal
            // from the second is what the assertion below sees.
            eventAggregator.GetEvent<CanInsertJournalTemplateContent>().Subscribe(param => param.Cant());

            GetParam<int> language = new GetParam<int>(1033);
            eventAggregator.GetEvent<GetLanguage>().Publish(language);
            CanParam canInsert = new CanParam();
            eventAggregator.GetEvent<CanInsertJournalTemplateContent>().Publish(canInsert);

            Assert.Equal(1049, language.Value);
            Assert.False(canInsert.Can);
        }

        [Fact]
        public void GlobalCommandDispatchesToRegisteredCommand()
        {
            CountingCommand command = new CountingCommand();
            // ChangePatient is reached through the type, so this registration stays in place after
            // the test ends.
            GlobalCommands.ChangePatient.RegisterCommand(command);

            GlobalCommands.ChangePatient.Execute(null);

            Assert.Equal(1, command.Executed);
        }

        private class CountingCommand : ICommand
        {
            public int Executed;

            /// <summary>
            /// The empty accessors accept and drop the handler that RegisterCommand attaches.
            /// </summary>
            public event EventHandler CanExecuteChanged { add { } remove { } }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                Executed++;
            }
        }
    }
}
