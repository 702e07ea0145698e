using System;

namespace PineCone.Helper
{
    /// <summary>
    /// A weak reference whose Target is null once the object has been collected.
    /// </summary>
    public class PineconeWeakReference<T> where T : class
    {
        private readonly WeakReference<T> reference;

        public PineconeWeakReference(T target)
        {
            this.reference = new WeakReference<T>(target);
        }

        public T Target
        {
            get
            {
                T target;
                return this.reference.TryGetTarget(out target) ? target : null;
            }
        }
    }
}
