using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;



namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// This class represents a dynamic data collection which
    /// provides notifications (through PropertyChanged events)
    /// when items get added, removed, or when the whole
    /// list is refreshed.
    /// </summary>
    /// <typeparam name="T">The type of objects to include in the collection.</typeparam>
    public sealed class ViewableCollection<T> : ObservableCollection<T>
        where T : INotifyPropertyChanged
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the ViewableCollection class.
        /// </summary>
        public ViewableCollection()
            : base()
        {
            CollectionChanged += ViewableCollection_CollectionChanged;
        }

        #endregion // Constructor

        #region Event Handlers

        /// <summary>
        /// I hook the PropertyChanged of each added item and unhook each removed one.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ViewableCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (T item in e.NewItems)
                {
                    item.PropertyChanged += item_PropertyChanged;
                }
            }
            if (e.OldItems != null)
            {
                foreach (T item in e.OldItems)
                {
                    item.PropertyChanged -= item_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// This event handler is hooked up to each item's PropertyChanged
        /// while the item is in the collection.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This will get called when the property of an object changes.
            // This is useful to hook into if you want to do auto sorting when you add child in to a collection.
        }
        #endregion // Event Handlers

        #region Data

        #endregion // Data
    }
}
