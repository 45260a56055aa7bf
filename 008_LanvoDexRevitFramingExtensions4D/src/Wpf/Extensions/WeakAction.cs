using System;
using System.Reflection;

namespace LanvoDex.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// An action that holds its target weakly, so it does not keep the target alive; once the
    /// target is collected, Execute does nothing.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly MethodInfo _method;
        private readonly WeakReference _target;

        public WeakAction(Action<T> action)
        {
            _method = action.Method;
            _target = action.Target == null ? null : new WeakReference(action.Target);
        }

        public void Execute(T parameter)
        {
            var target = _target?.Target;
            if (_target == null || target != null)
                _method.Invoke(target, new object[] { parameter });
        }
    }
}
