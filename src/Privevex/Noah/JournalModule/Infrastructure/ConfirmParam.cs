namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// A parameter object for returning whether a command can execute.
    /// </summary>
    public class ConfirmParam
    {
        /// <summary>
        /// I indicate whether or not the confirmation is handled. If you 
        /// mark the request as handled, the command will be unregistered 
        /// before the next request. Use this pattern when you expect to 
        /// receive the answer you expect on the first try.
        /// </summary>
        public bool Handled
        {
            // Handled can only be changed inside this class, so callers cannot set it directly.
            get;
            private set;
        }

        /// <summary>
        /// I indicate whether or not the confirmation is confirmed.
        /// This is a read-only property.
        /// </summary>
        public bool Confirmed
        {
            // Confirmed is read-only to callers and can only be changed inside this class.
            get;
            private set;
        }

        /// <summary>
        /// My constructor sets an initial unconfirmed, 
        /// unhandled state.
        /// </summary>
        public ConfirmParam()
        {
            // A new confirmation always starts unhandled and unconfirmed. Both setters are
            // private, so only this class can change the flags.
            this.Handled = this.Confirmed = false;
        }

        /// <summary>
        /// I set the handled flag. If you mark the request 
        /// as handled, the command will be unregistered 
        /// before the next request.
        /// </summary>
        public void MarkAsHandled()
        {
            this.Handled = this.Confirmed = true;
        }
        public void Fail()
        {
            this.Handled = true;
            this.Confirmed = false;
        }

    }

    /// <summary>
    /// A parameter object for returning whether a command can execute.
    /// </summary>
    public class ConfirmParam<T> : ConfirmParam
    {
        /// <summary>
        /// The value being confirmed
        /// </summary>
        private T _value;


        /// <summary>
        /// My constructor sets an initial unconfirmed, 
        /// unhandled state.
        /// </summary>
        public ConfirmParam(T value)
            : base()
        {
            this._value = value;
        }

        /// <summary>
        /// I compare the value with the value within me until I get a match. 
        /// If there is a match, I am confirmed, and the request is marked 
        /// as handled. Call me until the command is unregistered.
        /// </summary>
        /// <param name="value"></param>
        public void Compare(T value)
        {
            if (Equals(value, this._value))
            {
                this.MarkAsHandled();
            }
        }
    }
}
