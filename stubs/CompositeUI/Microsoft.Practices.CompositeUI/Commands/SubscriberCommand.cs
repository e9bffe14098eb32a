// Stand-in for the Composite UI Application Block: one [EventSubscription] method of one object as the event broker
// calls it (on the user-interface thread where the subscription asks for it), holding its object weakly.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Microsoft.Practices.CompositeUI.UIElements;

namespace Microsoft.Practices.CompositeUI.Commands
{
    internal sealed class SubscriberCommand
    {
        private readonly WeakReference _target;
        private readonly MethodInfo _method;
        private readonly bool _onUserInterface;

        public SubscriberCommand(object target, MethodInfo method, bool onUserInterface)
        {
            _target = new WeakReference(target);
            _method = method;
            _onUserInterface = onUserInterface;
            if (onUserInterface)
                UIThread.Capture();
        }

        public bool IsAlive => _target.IsAlive;

        public bool IsFor(object item)
        {
            return ReferenceEquals(_target.Target, item);
        }

        public void Execute(object sender, EventArgs e)
        {
            var target = _target.Target;
            if (target == null)
                return;
            if (_onUserInterface)
                UIThread.Run(() => Invoke(target, sender, e));
            else
                Invoke(target, sender, e);
        }

        private void Invoke(object target, object sender, EventArgs e)
        {
            try
            {
                _method.Invoke(target, new[] { sender, e });
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }
    }
}
