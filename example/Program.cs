using System;
using System.Windows;
using JournalModule.Infrastructure;
using Microsoft.Practices.Prism.Events;
using Privevex.Noah.JournalModule.Infrastructure;

namespace Example
{
    /// <summary>
    /// I show how a caller joins the library's parts.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            IEventAggregator eventAggregator = new EventAggregator();
            // The view model must exist before the publish below, because an event calls only the
            // subscribers it holds at that moment.
            JournalViewModel viewModel = new JournalViewModel(eventAggregator);
            eventAggregator.GetEvent<DoChangeLanguage>().Publish(new DoParam<int>(1049));
            Console.WriteLine("Language: {0}", viewModel.LanguageID);

            ViewFinder.Register<IView, JournalView>();
            Console.WriteLine("View resolved: {0}", ViewFinder.Resolve<IView>() != null);

            JournalTemplate template = new JournalTemplate { Description = "Follow-up visit" };
            Console.WriteLine("Template: {0}", JournalTemplate.FromBlob(template.ToBlob()).Description);

            ModuleConfiguration configuration = new ModuleConfiguration { Width = 800, Height = 600, WindowState = WindowState.Maximized };
            configuration = ModuleConfiguration.FromByteArray(configuration.ToByteArray());
            Console.WriteLine("Configuration: {0} x {1}, {2}", configuration.Width, configuration.Height, configuration.WindowState);
        }

        private class JournalViewModel : ViewModelBase
        {
            public JournalViewModel(IEventAggregator eventAggregator)
                : base(eventAggregator)
            {
            }
        }

        private class JournalView : IView
        {
            public object DataContext { get; set; }
        }
    }
}
