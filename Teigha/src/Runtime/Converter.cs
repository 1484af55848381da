/*
 * Static distance-to-text entry points, with and without unit format and precision. As written,
 * both return null.
 */
using System;

namespace Teigha.Runtime
{
  public sealed class Converter
  {
    public Converter()
    {
    }

    public static string DistanceToString(double value, DistanceUnitFormat units, int precision)
    {
      return null;
    }

    public static string DistanceToString(double value)
    {
      return null;
    }
  }
}
