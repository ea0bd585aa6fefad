using System;

namespace Solribex.Validation
{
    /// <summary>
    /// Marks a parameter that must not be null; Requires.NotNull enforces it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class NotNullAttribute : Attribute
    {
    }
}
