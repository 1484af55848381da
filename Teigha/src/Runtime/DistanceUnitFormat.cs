namespace Teigha.Runtime
{
  /// <summary>
  /// The unit format of Converter.DistanceToString; the converter returns no text, so no format
  /// is named.
  /// </summary>
  public enum DistanceUnitFormat
  {
  }
}
