/*
 * Builds a random unsigned 32-bit value from four bytes of one shared Random, covering the full
 * uint range.
 */
using System;
namespace Shadowsocks.Util {
    public static class Utils {
        private static readonly Random random = new Random();
        public static uint RandUInt32() {
            byte[] bytes = new byte[4];
            random.NextBytes(bytes);
            return BitConverter.ToUInt32(bytes, 0);
        }
    }
}
