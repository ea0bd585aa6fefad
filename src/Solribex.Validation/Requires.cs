/*
 * Argument guard: NotNull throws ArgumentNullException carrying the given parameter name when the
 * value is null, and does nothing otherwise.
 */
using System;

namespace Solribex.Validation
{
    public static class Requires
    {
        public static void NotNull(object value, string parameterName)
        {
            if (value == null)
            {
                throw new ArgumentNullException(parameterName);
            }
        }
    }
}
