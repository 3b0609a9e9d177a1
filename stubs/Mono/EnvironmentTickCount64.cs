// Stand-in for Environment.TickCount64, which .NET Framework 4.8 lacks: monotonic milliseconds
// from the high-resolution Stopwatch clock.
using System.Diagnostics;

namespace System
{
    internal static class EnvironmentTickCount64Extensions
    {
        extension(Environment)
        {
            public static long TickCount64 => (long)(Stopwatch.GetTimestamp() * (1000.0 / Stopwatch.Frequency));
        }
    }
}
