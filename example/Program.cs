/*
 * Prints one call of each DecimalPrecision mode, first to decimal digits, then to a step multiple,
 * then to significant digits.
 */
using System;

Console.WriteLine($"Round(123.456, 2) = {DecimalPrecision.Round(123.456, 2)}");
Console.WriteLine($"Ceiling(1.231, 2) = {DecimalPrecision.Ceiling(1.231, 2)}");
Console.WriteLine($"Floor(1.239, 2) = {DecimalPrecision.Floor(1.239, 2)}");
Console.WriteLine($"Truncate(-1.239, 2) = {DecimalPrecision.Truncate(-1.239, 2)}");
// With a step, the value goes to a multiple of it: 7 / 2.5 = 2.8, nearest whole 3, so 7.5.
Console.WriteLine($"Round(7, 2.5) = {DecimalPrecision.Round(7, 2.5)}");
Console.WriteLine($"Ceiling(7.1, 2.5) = {DecimalPrecision.Ceiling(7.1, 2.5)}");
Console.WriteLine($"Floor(-7.4, 2.5) = {DecimalPrecision.Floor(-7.4, 2.5)}");
Console.WriteLine($"Truncate(-7.4, 2.5) = {DecimalPrecision.Truncate(-7.4, 2.5)}");
Console.WriteLine($"RoundToSignificantDigits(-0.0012345, 3) = {DecimalPrecision.RoundToSignificantDigits(-0.0012345, 3)}");
