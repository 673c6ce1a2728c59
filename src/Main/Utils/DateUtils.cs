using System;
using System.Linq;

namespace NetworkChanger2.Main.Utils
{
    class DateUtils
    {
        /// <summary>
        ///     Convert Windows' registry date byte array format to  DateTime object
        /// </summary>
        public static DateTime SystemDateToDate(byte[] systemDate)
        { 
        // Each byte becomes two hex digits. Fields are 16-bit little-endian words, so the input
        // needs at least 14 bytes.
        string nums = string.Join("", systemDate.Select(i => string.Format("{0:x2}", i)));
            int year = getIntFrom4hex(nums.Substring(0, 4));
            int month = getIntFrom4hex(nums.Substring(4, 4));
            // The skipped 4 hex digits are the word at byte offset 4. The day is the word at byte
            // offset 6.
            int day = getIntFrom4hex(nums.Substring(12, 4));
            int hh = getIntFrom4hex(nums.Substring(16, 4));
            int mm = getIntFrom4hex(nums.Substring(20, 4));
            int ss = getIntFrom4hex(nums.Substring(24, 4));

            return new DateTime(year, month, day, hh, mm, ss);
        }

        /// <summary>
        ///     We are receiving datetime (for example year 2018 or hours) in 1 two-byte hex extract (32 8e  padded hey);
        ///     we need to split it and convert it into integers
        /// </summary>
        private static int getIntFrom4hex(string hex)
        {
            // The two bytes are swapped from little-endian order, so "e207" becomes "07e2", which
            // is 2018.
            string swap = hex.Substring(2, 2) + hex.Substring(0, 2);
            return Convert.ToInt16(swap, 16);
        }
    }
}
