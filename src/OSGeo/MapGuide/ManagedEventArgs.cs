/*
 * Base event arguments whose Dispose does nothing and whose GetClassId returns 0, both for
 * subclasses to override.
 */
namespace OSGeo.MapGuide
{
    using System;

    public class ManagedEventArgs : EventArgs
    {
        public virtual void Dispose()
        {
        }

        public virtual int GetClassId()
        {
            return 0;
        }
    }
}
