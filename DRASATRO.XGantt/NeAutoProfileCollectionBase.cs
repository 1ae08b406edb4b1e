/*
 * Walks the chart's profiles of one type as a cursor-based collection, handing each one out as a
 * wrapper object or its IDispatch. getCount, getFirst and getNext all reach the native profile
 * handler through the chart held in myDyChart and filter by myProfileType. getFirst resets the
 * shared cursor myCurrentProfile and then advances it, while getNext advances from wherever the
 * last call left it, so a fresh walk starts with getFirst. Subclasses supply the wrapper through
 * getNewAutoProfileObject; the base returns null, so without an override every lookup yields null
 * even when a profile exists.
 */
namespace DRASATRO.XGantt
{
    using ATL;
    using System.Runtime.CompilerServices;

    public partial class NeAutoProfileCollectionBase : NeAutoBase
    {
        /// <summary>
        /// Kind of profile this collection walks; passed to every native count and lookup call.
        /// </summary>
        protected int myProfileType;
        /// <summary>
        /// Index of the last profile handed out, shared by getFirst and getNext.
        /// </summary>
        protected int myCurrentProfile;

        internal override unsafe void initialize(CFrameWnd* oleControl, DyChart* chart, a* holderName)
        {
            base.initialize(oleControl, chart, holderName);
        }

        internal int getProfileType()
        {
            return this.myProfileType;
        }

        internal void setProfileType(int type)
        {
            this.myProfileType = type;
        }

        private protected unsafe int getCount()
        {
            int count = 0;
            DyProfileHandler* profileHandler = this.getProfileHandler();
            if (profileHandler != null)
            {
                // Zero is returned when the chart has no profile handler.
                count = Module1.GetProfileCount(profileHandler, this.getProfileType());
            }
            return count;
        }

        private protected object getFirst()
        {
            object iDispatch = null;
            NeAutoProfileBase firstProfile = this.getFirstProfile();
            if (firstProfile != null)
            {
                iDispatch = firstProfile.GetIDispatch(0);
            }
            return iDispatch;
        }

        private protected object getNext()
        {
            object iDispatch = null;
            NeAutoProfileBase nextProfile = this.getNextProfile();
            if (nextProfile != null)
            {
                iDispatch = nextProfile.GetIDispatch(0);
            }
            return iDispatch;
        }

        private protected NeAutoProfileBase getFirstProfile()
        {
            // Set to -1 so that getNextProfile's pre-increment fetches index 0; for example, after
            // three getNext calls the cursor is 2, and this resets it.
            this.myCurrentProfile = -1;
            return this.getNextProfile();
        }

        private protected virtual NeAutoProfileBase getNewAutoProfileObject()
        {
            return null;
        }

        private protected unsafe DyProfileHandler* getProfileHandler()
        {
            return Module1.GetProfileHandler(this.myDyChart);
        }

        /// <summary>
        /// Steps the cursor to the next profile of this collection's type and wraps it in a new
        /// object; null when no profile is left.
        /// </summary>
        private protected unsafe NeAutoProfileBase getNextProfile()
        {
            DyProfileHandler* profileHandler = this.getProfileHandler();
            if (profileHandler != null)
            {
                // The cursor advances before the result is checked, so it moves on even when the
                // lookup returns null.
                NeBAListItemObject* profile = Module1.GetProfile(profileHandler, this.getProfileType(), ++this.myCurrentProfile);
                if (profile != null)
                {
                    NeAutoProfileBase autoProfile = this.getNewAutoProfileObject();
                    // The wrapper receives the native profile, the handler cast to its base
                    // handler type, and the type this collection filters on.
                    autoProfile?.initialize(this.getOleControl(), this.myDyChart, profile, (DyHandler*)profileHandler, this.getProfileType());
                    return autoProfile;
                }
            }
            return null;
        }
    }
}
