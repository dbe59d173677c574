using System;

namespace BRIREREN
{
    /// <summary>
    /// Converts between a coefficient byte, 0..191, and the coefficient it stands for, 1.00..2.50.
    /// The step is linear: one raw unit is 1.5 / 191. The coefficient is rounded to three
    /// decimals, fine enough that OnetoHex gives every byte back, as the numeric boxes rely on.
    /// </summary>
    public static class KoefConversion
    {
        public static float HextoOne(byte b)
        {
            return (float)Math.Round(1 + b * 1.5 / 191, 3);
        }

        /// <summary>
        /// The nearest byte to a coefficient, clamped to 0..191: 1.4 gives 51 and 2.5 gives 191.
        /// </summary>
        public static byte OnetoHex(decimal v)
        {
            decimal raw = Math.Round((v - 1) * 191 / 1.5m);
            if (raw < 0) raw = 0;
            if (raw > 191) raw = 191;
            return (byte)raw;
        }
    }
}
