namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// A parameter object for requesting some data.
    /// </summary>
    public class FillParam<T> : DoParam
    {
        /// <summary>
        /// My constructor creates a new parameter containing the parameter value.
        /// </summary>
        public FillParam(T value)
            : base()
        {
            // The value is fixed at construction, because the private setter stops later changes
            // from outside this class.
            this.Value = value;
        }

        /// <summary>
        /// I hold the parameter.
        /// </summary>
        public T Value
        {
            // The getter is public while the setter is private, so only this class can change
            // Value.
            get;
            private set;
        }
    }
}
