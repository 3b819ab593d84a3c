using Privevex.Noah.JournalModule.Business;

namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// A parameter class for setting actions. I contain
    /// the action to set
    /// </summary>
    public class CanSetActionParam : CanParam
    {
        /// <summary>
        /// My constructor sets up the set action. 
        /// </summary>
        public CanSetActionParam(NoahAction noahAction)
        {
            // The action is stored as it is, with no null check, and the public field can be
            // replaced afterwards.
            this.NoahAction = noahAction;
        }

        /// <summary>
        /// I am the action to be set into whatever class is 
        /// handling this command.
        /// </summary>
        public NoahAction NoahAction;


        /// <summary>
        /// I indicate whether the action request has been handled.
        /// You should call MarkIsDirtyAsHandled() after you've set the
        /// action. If not, the request for the action will be *repeated*.
        /// </summary>
        public bool IsDirtyIsHandled
        {
            // IsDirtyIsHandled starts false and has a private setter, so only this class can mark
            // the request handled.
            get;
            private set;
        }

        /// <summary>
        /// I mark the request as handled. Call me when after you actually
        /// set the NoahAction for the indicated action.
        /// </summary>
        public void MarkIsDirtyAsHandled()
        {
            this.IsDirtyIsHandled = true;
        }


    }
}
