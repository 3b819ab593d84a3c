/*
 * Wraps another EventArgs together with the object that raised it, so both travel as one argument.
 * Outside code can read the sender only through GetSender, because the Sender property is
 * protected.
 */
using System;

namespace Privevex.Noah.JournalModule.Infrastructure
{
    public class NoahEventArgs : EventArgs
    {
        private EventArgs _arg;
        private object _sender;

        public NoahEventArgs(object sender, EventArgs e)
        {
            _sender = sender;
            _arg = e;
        }

        public EventArgs Arg
        {
            get { return _arg; }
            set { _arg = value; }
        }

        protected object Sender
        {
            get { return _sender; }
            set { _sender = value; }
        }

        public object GetSender()
        {
            return _sender;
        }

    }
}
