using System;

namespace Solribex
{
    /// <summary>
    /// ICloneable with a typed copy; implementers keep ICloneable.Clone explicit.
    /// </summary>
    public interface Cloneable<T> : ICloneable
    {
        new T Clone();
    }
}
