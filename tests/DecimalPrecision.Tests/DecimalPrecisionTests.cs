/*
 * xUnit theories pin the expected result of each DecimalPrecision mode (round, ceiling, floor,
 * truncate) for digit counts, step sizes and significant digits, plus the exception each invalid
 * input must raise.
 */
using System;
using Xunit;

public class DecimalPrecisionTests
{
    /// <summary>
    /// The 2.675 case expects 2.68 although the double nearest 2.675 lies just below it, and -2.5
    /// goes to -3, not -2.
    /// </summary>
    [Theory]
    [InlineData(123.456, 2, 123.46)]
    [InlineData(2.675, 2, 2.68)]
    [InlineData(-2.5, 0, -3)]
    public void RoundsToDigitsWithMidpointsAwayFromZero(double value, int digits, double expected)
    {
        Assert.Equal(expected, DecimalPrecision.Round(value, digits));
    }

    [Theory]
    [InlineData(1.231, 2, 1.24)]
    [InlineData(-1.239, 2, -1.23)]
    public void CeilingsToDigits(double value, int digits, double expected)
    {
        Assert.Equal(expected, DecimalPrecision.Ceiling(value, digits));
    }

    [Theory]
    [InlineData(1.239, 2, 1.23)]
    [InlineData(-1.231, 2, -1.24)]
    public void FloorsToDigits(double value, int digits, double expected)
    {
        Assert.Equal(expected, DecimalPrecision.Floor(value, digits));
    }

    [Theory]
    [InlineData(1.239, 2, 1.23)]
    [InlineData(-1.239, 2, -1.23)]
    public void TruncatesToDigits(double value, int digits, double expected)
    {
        Assert.Equal(expected, DecimalPrecision.Truncate(value, digits));
    }

    /// <summary>
    /// Nearest step multiple: 0.37 / 0.05 = 7.4, rounds to 7, giving 0.35.
    /// </summary>
    [Theory]
    [InlineData(7, 2.5, 7.5)]
    [InlineData(0.37, 0.05, 0.35)]
    public void RoundsToStep(double value, double step, double expected)
    {
        Assert.Equal(expected, DecimalPrecision.Round(value, step));
    }

    /// <summary>
    /// Ceiling moves toward positive infinity even for negatives: -7.1 / 2.5 = -2.84, up to -2,
    /// giving -5.
    /// </summary>
    [Theory]
    [InlineData(7.1, 2.5, 7.5)]
    [InlineData(-7.1, 2.5, -5)]
    public void CeilingsToStep(double value, double step, double expected)
    {
        Assert.Equal(expected, DecimalPrecision.Ceiling(value, step));
    }

    [Theory]
    [InlineData(7.4, 2.5, 5)]
    [InlineData(-7.4, 2.5, -7.5)]
    public void FloorsToStep(double value, double step, double expected)
    {
        Assert.Equal(expected, DecimalPrecision.Floor(value, step));
    }

    /// <summary>
    /// Truncation goes toward zero, so -7.4 gives -5 here while Floor gives -7.5.
    /// </summary>
    [Theory]
    [InlineData(7.4, 2.5, 5)]
    [InlineData(-7.4, 2.5, -5)]
    public void TruncatesToStep(double value, double step, double expected)
    {
        Assert.Equal(expected, DecimalPrecision.Truncate(value, step));
    }

    /// <summary>
    /// Zero must come back as zero.
    /// </summary>
    [Theory]
    [InlineData(123.456, 2, 120)]
    [InlineData(-0.0012345, 3, -0.00123)]
    [InlineData(0, 3, 0)]
    public void RoundsToSignificantDigits(double d, int digits, double expected)
    {
        Assert.Equal(expected, DecimalPrecision.RoundToSignificantDigits(d, digits));
    }

    /// <summary>
    /// NaN must raise OverflowException, 29 digits ArgumentOutOfRangeException, and a zero step
    /// DivideByZeroException.
    /// </summary>
    [Fact]
    public void ThrowsWhereTheCommentsSay()
    {
        Assert.Throws<OverflowException>(() => DecimalPrecision.Round(double.NaN, 2));
        Assert.Throws<ArgumentOutOfRangeException>(() => DecimalPrecision.Round(1.5, 29));
        Assert.Throws<DivideByZeroException>(() => DecimalPrecision.Round(7, 0.0));
    }
}
