/*
 * Typed helpers over SerializationInfo: the value is stored under the static type T and cast back
 * to T when read.
 */
using System.Runtime.Serialization;

namespace Solribex
{
    public static class SerializationInfoExtensions
    {
        public static void AddValue<T>(this SerializationInfo info, string name, T value)
        {
            info.AddValue(name, value, typeof(T));
        }

        public static T GetValue<T>(this SerializationInfo info, string name)
        {
            // A missing key makes SerializationInfo throw SerializationException.
            return (T)info.GetValue(name, typeof(T));
        }

        public static T GetNotNullValue<T>(this SerializationInfo info, string name)
        {
            // A stored null fails the pattern, so the method throws SerializationException instead
            // of returning null.
            if (info.GetValue(name, typeof(T)) is T value)
            {
                return value;
            }

            throw new SerializationException($"The value '{name}' is null.");
        }
    }
}
