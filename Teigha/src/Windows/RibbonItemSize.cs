namespace Teigha
{
  /// <summary>
  /// Size of a ribbon item; declared in the parent namespace so that both Teigha.Windows and
  /// Teigha.Customization see the one enum. Standard is what size-less items report.
  /// </summary>
  public enum RibbonItemSize
  {
    Standard
  }
}
