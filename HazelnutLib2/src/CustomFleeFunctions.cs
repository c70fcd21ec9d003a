using System;

namespace HazelnutLib2
{
    public static class CustomFleeFunctions
    {
        private static readonly Random sharedRand = new Random();
        private static readonly object sharedRandLock = new object();

        public static double RandomNumber(double min, double max)
        {
            // One shared generator is used for all calls, so calls close together return
            // different values; access is locked because Random is not thread-safe.
            double sample;
            lock (sharedRandLock)
            {
                sample = sharedRand.NextDouble();
            }
            // Uniform in [min, max); if min > max the range is inverted, e.g. min 5, max 1 gives
            // values in (1, 5].
            double number = sample * (max - min) + min;
            return number;
        }
    }
}
