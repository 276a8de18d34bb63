using System;
using System.Collections.Generic;

namespace FontSupplement
{
    /// <summary>
    /// The sizes FontDialog offers and accepts. The two ends may come either way round, so the range
    /// always runs from the smaller to the larger.
    /// </summary>
    internal static class FontSizes
    {
        public static List<double> Between(double one, double other)
        {
            List<double> sizes = new List<double>();
            for (double size = Math.Ceiling(Math.Min(one, other)); size <= Math.Max(one, other); size++)
            {
                sizes.Add(size);
            }
            return sizes;
        }

        public static bool TryRead(string text, double one, double other, out double size)
        {
            return double.TryParse(text, out size) && size >= Math.Min(one, other) && size <= Math.Max(one, other);
        }
    }
}
