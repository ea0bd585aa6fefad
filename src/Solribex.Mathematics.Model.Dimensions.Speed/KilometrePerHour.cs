/*
 * A speed in kilometres per hour as one double, compared by value.
 */
using System;

namespace Solribex.Mathematics.Model.Dimensions.Speed
{
    [Serializable]
    public readonly record struct KilometrePerHour(double Value);
}
