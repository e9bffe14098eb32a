/*
 * Lazily creates a single ProgressUpdates built with three null arguments and hands that same
 * instance to every caller. The private constructor keeps the factory itself from being
 * instantiated.
 */
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Views
{
    public class ProgressUpdatesFactory
    {
        private ProgressUpdatesFactory(){}

        private static ProgressUpdates _instanceOfNullDelegates;
        public static ProgressUpdates InstanceOfNullDelegates
        {
            get
            {
                if (_instanceOfNullDelegates == null)
                {
                    _instanceOfNullDelegates = new ProgressUpdates(null, null, null);
                }
                return _instanceOfNullDelegates;
            }
        }
    }
}
