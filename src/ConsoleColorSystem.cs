/*
 * Sets the colours of console text through Win32 calls in kernel32. The standard output handle is
 * fetched once and reused by every colour change, and each change passes one attribute value that
 * callers build from a Background and a Foreground constant.
 */
using System;
using System.Runtime.InteropServices;



namespace Rockabilly.Common.ConsoleColorSystem
{
    public class ConsoleColorSystem
    {

        private static IntPtr STDOUT_HANDLE;
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetConsoleTextAttribute(IntPtr hConsoleOutput, ushort wAttributes);
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr GetStdHandle(int nStdHandle);

        /// <summary>
        /// Runs once before the first static member is used, so SetColor always has the handle; -11
        /// selects standard output in GetStdHandle.
        /// </summary>
        static ConsoleColorSystem()
        {
            STDOUT_HANDLE = GetStdHandle(-11);
        }

        /// <summary>
        /// The cast keeps the low 16 bits. Background.Blue (144) plus Foreground.Yellow (14) gives
        /// 158: yellow text on blue. A false result means the call failed, and SetLastError keeps
        /// the error code readable.
        /// </summary>
        public static bool SetColor(long thisColor)
        {
            return SetConsoleTextAttribute(STDOUT_HANDLE, (ushort)thisColor);
        }
        public static bool SetColour(long thisColor)
        {
            return SetColor(thisColor);
        }

        /// <summary>
        /// Each value is the same-named Foreground value times 16, so it uses bits 4 to 7 and never
        /// overlaps a foreground bit.
        /// </summary>
        public struct Background
        {
            public const long Black = 0;
            public const long DarkBlue = 16;
            public const long DarkGreen = 32;
            public const long Teal = 48;
            public const long DarkRed = 64;
            public const long Purple = 80;
            public const long Olive = 96;
            public const long LightGrey = 112;
            public const long DarkGrey = 128;
            public const long Blue = 144;
            public const long Green = 160;
            public const long LightBlue = 176;
            public const long Red = 192;
            public const long LightPurple = 208;
            public const long Yellow = 224;
            public const long White = 240;
        }
        public struct Foreground
        {
            public const long Black = 0;
            public const long DarkBlue = 1;
            public const long DarkGreen = 2;
            public const long Teal = 3;
            public const long DarkRed = 4;
            public const long Purple = 5;
            public const long Olive = 6;
            public const long LightGrey = 7;
            public const long DarkGrey = 8;
            public const long Blue = 9;
            public const long Green = 10;
            public const long LightBlue = 11;
            public const long Red = 12;
            public const long LightPurple = 13;
            public const long Yellow = 14;
            public const long White = 15;
        }
    }

    /// <summary>
    /// Adds no members and exposes the same static API under this spelling.
    /// </summary>
    public class ConsoleColourSystem : ConsoleColorSystem
    {
    }
}
