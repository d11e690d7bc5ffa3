// Stand-in for Java.Interop.EventHelper (Mono.Android): events of a binding kept on one listener implementor.
using System;

namespace Java.Interop
{
    public static class EventHelper
    {
        /// <summary>Makes and sets the implementor on the first handler, then adds the handler to it.</summary>
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator,
            Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            TImplementor impl = implementor == null ? null : implementor.Target as TImplementor;
            if (impl == null)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        /// <summary>Removes the handler; once the implementor is empty, unsets the listener and drops it.</summary>
        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty,
            Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            TImplementor impl = implementor == null ? null : implementor.Target as TImplementor;
            if (impl == null)
            {
                return;
            }
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                impl.Dispose();
                implementor = null;
            }
        }
    }
}
