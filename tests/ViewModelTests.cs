using System.Collections.Generic;
using Microsoft.Practices.Prism.Events;
using Privevex.Noah.JournalModule.Business;
using Xunit;

namespace Privevex.Noah.JournalModule.Infrastructure.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void ViewModelHooksViewAndFollowsLanguageChange()
        {
            IEventAggregator eventAggregator = new EventAggregator();
            TestView view = new TestView();
            TestViewModel viewModel = new TestViewModel(view, eventAggregator);
            List<string> changed = new List<string>();
            viewModel.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            eventAggregator.GetEvent<DoChangeLanguage>().Publish(new DoParam<int>(1049));

            Assert.Same(viewModel, view.DataContext);
            Assert.Equal(1049, viewModel.LanguageID);
            // Exactly one notice, for LanguageID, is expected from one language change.
            Assert.Equal(new[] { "LanguageID" }, changed);
        }

        [Fact]
        public void SetActionRequestCarriesActionAndIsMarkedHandled()
        {
            IEventAggregator eventAggregator = new EventAggregator();
            NoahAction received = null;
            eventAggregator.GetEvent<CanSetAction>().Subscribe(param =>
            {
                received = param.NoahAction;
                // The subscriber marks the request handled, and the publisher reads the flag after
                // Publish returns; this works because subscribers run inside Publish.
                param.MarkIsDirtyAsHandled();
            });
            NoahAction action = new NoahAction();
            CanSetActionParam request = new CanSetActionParam(action);

            eventAggregator.GetEvent<CanSetAction>().Publish(request);

            Assert.True(request.IsDirtyIsHandled);
            Assert.Same(action, received);
        }

        [Fact]
        public void ConfirmationConfirmsOnMatchingValueOnly()
        {
            ConfirmParam<string> confirm = new ConfirmParam<string>("yes");

            // A value different from the one given at construction leaves the param untouched.
            confirm.Compare("no");
            Assert.False(confirm.Handled);
            Assert.False(confirm.Confirmed);

            confirm.Compare("yes");
            Assert.True(confirm.Handled);
            Assert.True(confirm.Confirmed);

            ConfirmParam refused = new ConfirmParam();
            // Fail ends the request as handled but not confirmed.
            refused.Fail();
            Assert.True(refused.Handled);
            Assert.False(refused.Confirmed);
        }

        private class TestView : IView
        {
            public object DataContext { get; set; }
        }

        private class TestViewModel : ViewModelBase
        {
            public TestViewModel(IView view, IEventAggregator eventAggregator)
                : base(view, eventAggregator)
            {
            }
        }
    }
}
