using Microsoft.Practices.Prism.Events;
using System.ComponentModel;

namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// I provide the base behaviors of a view model. A view model typically
    /// manages one, and only one, view. At times, I break that rule, but I
    /// will do so carefully.
    /// 
    /// I implement the INotifyPropertyChanged interface to allow data binding.
    /// I enforce one primary behavior on all inheriting view models: All data 
    /// is bound prior to the actual view being exposed to the view manager. As
    /// a result, you should always load your data into the view in the constructor.
    /// 
    /// The inheriting view models can implement the IView interface. If they do, the 
    /// view model's constructor will request a view hookup after the view is bound.
    /// 
    /// If the IView is optional, you can always downgrade to a plain IViewModel.
    /// </summary>
    public class ViewModelBase : IViewModel, INotifyPropertyChanged
    {
        /// <summary>
        /// Событие INotifyPropertyChanged, описания свойства (получения события) выделено в отдельный метод.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Field backing the LanguageId
        /// </summary>
        private int _languageID = 0;
        /// <summary>
        /// Adding and removing each build a new delegate. Removing a handler that was never added
        /// leaves the list unchanged, and removing the last one sets it back to null.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        /// <summary>
        /// Событие модели получает событие НЕ изменения свойства, а его запроса с указанием имени свойства и его передачу с помощью аргументов. 
        /// При связывании используется OneWay режим, чтобы значением свойства PropertyName контрола установило значение в _PropertyName модели.
        /// Это автоматическое событие.
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The ?. operator reads the field once and skips the call when it is null, so raising
            // the event with no subscribers does nothing.
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Текщее View, отображаемое
        /// </summary>
        public IView View { get; set; }

        /// <summary>
        /// I indicate the language ID. You can set the language
        /// ID to whatever you wish; this is the way to get data
        /// in the appropriate language.
        /// </summary>
        public int LanguageID
        {
            // LanguageID starts at 0 until a caller sets it.
            get { return _languageID; }
            set { _languageID = value; }
        }

        /// <summary>
        /// I allow myself to get the view manually. This really isn't a good thing
        /// to do, but I found no other way to police events from inside a view model.
        /// You can always avoid calling this optional if you:
        /// 
        /// 1. Assume the user has the latest/greatest JournalModule, and
        /// 2. Drop support for the officially "weak" (but widespread) DataContext
        /// 
        /// In either of these circumstances, you can just create your own
        /// constructor that matches, but adds the IView as the first parameter.
        /// The ViewModelBase will call the corresponding parameter since
        /// C# allows you to have multiple method signatures sharing a method
        /// name.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        public ViewModelBase(IEventAggregator eventAggregator = null)
        {
            if (eventAggregator != null)
            {
                eventAggregator.GetEvent<DoChangeLanguage>().Subscribe(DoChangeLanguage);
            }
        }

        /// <summary>
        /// If you subscribe, set the subscriptions up in the constructor.
        /// </summary>
        /// <param name="view">The view</param>
        public ViewModelBase(IView view, IEventAggregator eventAggregator)
            : this(eventAggregator)
        {
            View = view;
            view.DataContext = this;
        }

        /// <summary>
        /// I carry out the command to change the language.
        /// I really feel this should be overridden by the inheriting class
        /// because the ViewModelBase has no idea what data you're
        /// using, especially if you have multiple sets of data.
        /// </summary>
        /// <param name="param"></param>
        private void DoChangeLanguage(DoParam<int> param)
        {
            LanguageID = param.Value;
            OnPropertyChanged("LanguageID");
        }

    }
}
