using System;

namespace HazelnutLib2
{
    public static class CustomFleeFunctions
    {
        public static double RandomNumber(double min, double max)
        {
            // A new Random per call is seeded from the clock, so calls close together can return
            // the same value.
            Random randNum = new Random();
            // Uniform in [min, max); if min > max the range is inverted, e.g. min 5, max 1 gives
            // values in (1, 5].
            double number = randNum.NextDouble() * (max - min) + min;
            return number;
        }
    }
}
