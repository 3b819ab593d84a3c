using System;
using System.ComponentModel;
using Privevex.Noah.InternalComponents;
using Xunit;

namespace Privevex.Noah.JournalModule.Infrastructure.Tests
{
    public class LookupTests
    {
        [Fact]
        public void ViewFinderResolvesNewOrSingletonViews()
        {
            // TestView is registered under both interfaces, so the only difference between the two
            // results is Register against RegisterSingleton.
            ViewFinder.Register<INewView, TestView>();
            ViewFinder.RegisterSingleton<ISingletonView, TestView>();

            Assert.NotSame(ViewFinder.Resolve<INewView>(), ViewFinder.Resolve<INewView>());
            Assert.Same(ViewFinder.Resolve<ISingletonView>(), ViewFinder.Resolve<ISingletonView>());
            // A type that was never registered resolves to null rather than throwing.
            Assert.Null(ViewFinder.Resolve<IUnregisteredView>());
        }

        [Fact]
        public void LocaleResourceWrapperFindsStringByLanguage()
        {
            // The strings are looked up in this test assembly's resources; a name with no entry
            // gives null.
            LocaleResourceWrapper.Initialize(typeof(LookupTests).Assembly);

            Assert.Equal("Добрый день", LocaleResourceWrapper.GetResource("Greeting", 1049));
            Assert.Equal("Good day", LocaleResourceWrapper.GetResource("Greeting", 1033));
            Assert.Null(LocaleResourceWrapper.GetResource("Missing", 1033));
        }

        [Fact]
        public void PrintServiceFormatsPatientValue()
        {
            DateTime birthDate = new DateTime(1980, 5, 17);
            NoahPatientModel patient = new NoahPatientModel { LastName = "Smith", BirthDate = birthDate };

            Assert.Equal("Smith", NoahPrintService.GetPatientPropertyValueFromPatientObjectMemberName(PatientMemberName.LastName, patient));
            // The expected text is built with ToShortDateString as well, because its form follows
            // the current culture.
            Assert.Equal(birthDate.ToShortDateString(), NoahPrintService.GetPatientPropertyValueFromPatientObjectMemberName(PatientMemberName.BirthDate, patient));
            // An unset BirthDate prints as an empty string, not null.
            Assert.Equal("", NoahPrintService.GetPatientPropertyValueFromPatientObjectMemberName(PatientMemberName.BirthDate, new NoahPatientModel()));
        }

        [Fact]
        public void ViewableCollectionHooksItemsWhileTheyAreIn()
        {
            ViewableCollection<Item> collection = new ViewableCollection<Item>();
            Item item = new Item();

            collection.Add(item);
            Assert.Equal(1, item.HandlerCount);

            collection.Remove(item);
            Assert.Equal(0, item.HandlerCount);
        }

        public interface INewView
        {
        }

        public interface ISingletonView
        {
        }

        public interface IUnregisteredView
        {
        }

        private class TestView : INewView, ISingletonView
        {
        }

        public class Item : INotifyPropertyChanged
        {
            private PropertyChangedEventHandler _propertyChanged;

            public event PropertyChangedEventHandler PropertyChanged
            {
                add { _propertyChanged += value; }
                remove { _propertyChanged -= value; }
            }

            public int HandlerCount
            {
                get { return _propertyChanged == null ? 0 : _propertyChanged.GetInvocationList().Length; }
            }
        }
    }
}
