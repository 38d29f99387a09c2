using System;

/// <summary>
/// Double precision math functions for .NET based on decimal rounding.
/// DecimalPrecision.Round(123.456, 2) => 123.46
/// </summary>
public class DecimalPrecision
{
    /// <summary>
    /// Rounds the to the specified number of decimal places using MidpointRounding.AwayFromZero.
    /// </summary>
    /// <param name="value">The value to round.</param>
    /// <param name="digits">Number of decimal places to round to.</param>
    /// <returns>The rounded value.</returns>
    public static double Round(double value, int digits)
    {
        // Casting to decimal keeps about 15 significant digits, so 2.675 (stored as a double just
        // below it) becomes 2.675m and rounds to 2.68. NaN, infinities and values beyond the
        // decimal range throw OverflowException, and digits must be 0 to 28.
        return (double)Math.Round((decimal)value, digits, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Rounds the value up to the specified number of decimal places.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="digits">Number of decimal places.</param>
    /// <returns>
    /// The smallest value with the given number of decimal places that is not less than the value.
    /// </returns>
    public static double Ceiling(double value, int digits)
    {
        // Scaling first moves the kept places into the integer part: 1.231 with 2 digits becomes
        // 123.1, ceils to 124, then 1.24.
        decimal factor = (decimal)Math.Pow(10, digits);
        return (double)(Math.Ceiling((decimal)value * factor) / factor);
    }

    /// <summary>
    /// Rounds the value down to the specified number of decimal places.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="digits">Number of decimal places.</param>
    /// <returns>
    /// The largest value with the given number of decimal places that is not greater than the value.
    /// </returns>
    public static double Floor(double value, int digits)
    {
        decimal factor = (decimal)Math.Pow(10, digits);
        return (double)(Math.Floor((decimal)value * factor) / factor);
    }

    /// <summary>
    /// Truncates the specified value given a base for the decimal precision
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="digits">Number of decimal places.</param>
    /// <returns>
    /// The value with the digits beyond the given number of decimal places dropped.
    /// </returns>
    public static double Truncate(double value, int digits)
    {
        decimal factor = (decimal)Math.Pow(10, digits);
        return (double)(Math.Truncate((decimal)value * factor) / factor);
    }

    /// <summary>
    /// Rounds the to step.
    /// </summary>
    /// <param name="value">The value to round.</param>
    /// <param name="step">The step to round the value to.</param>
    /// <returns>
    /// The nearest multiple of the step, midpoints rounded away from zero.
    /// </returns>
    public static double Round(double value, double step)
    {
        // A zero step throws DivideByZeroException. For 7 with step 2.5: 2.8 rounds to 3, result
        // 7.5.
        decimal factor = (decimal)step;
        return (double)(Math.Round((decimal)value / factor, MidpointRounding.AwayFromZero) * factor);

    }

    /// <summary>
    /// Ceilings the specified value to the step.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="step">The step.</param>
    /// <returns>
    /// The value divided by the step, rounded up, times the step.
    /// </returns>
    public static double Ceiling(double value, double step)
    {
        decimal factor = (decimal)step;
        return (double)(Math.Ceiling((decimal)value / factor) * factor);
    }

    /// <summary>
    /// Floors the specified value to the step.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="step">The step.</param>
    /// <returns>
    /// The value divided by the step, rounded down, times the step.
    /// </returns>
    public static double Floor(double value, double step)
    {
        decimal factor = (decimal)step;
        return (double)(Math.Floor((decimal)value / factor) * factor);
    }

    /// <summary>
    /// Truncates the specified value to the step.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="step">The step.</param>
    /// <returns>
    /// The value divided by the step, truncated, times the step.
    /// </returns>
    public static double Truncate(double value, double step)
    {
        decimal factor = (decimal)step;
        return (double)(Math.Truncate((decimal)value / factor) * factor);
    }

    /// <summary>
    /// Rounds to the significant digits.
    /// </summary>
    /// <param name="d">The value to round.</param>
    /// <param name="digits">The number of digits to round to.</param>
    /// <returns>The rounded value, or 0 if the value is 0.</returns>
    public static double RoundToSignificantDigits(double d, int digits)
    {
        // Log10(0) is negative infinity, which would make the factor zero and the division below
        // fail.
        if (d == 0)
            return 0;

        // The power of ten just above |d| scales d into [0.1, 1), so rounding to digits places
        // keeps that many significant digits. For 123.456 with 2 digits: factor 1000, 0.123456
        // rounds to 0.12, result 120.
        decimal factor = (decimal)Math.Pow(10, Math.Floor(Math.Log10(Math.Abs(d))) + 1);

        return (double)(factor * Math.Round((decimal)d / factor, digits, MidpointRounding.AwayFromZero));
    }


}
