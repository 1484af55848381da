using System;

namespace Teigha.Windows
{
  /// <summary>
  /// Sides a palette set may dock to; each side is its own flag and None is no side.
  /// </summary>
  [Flags]
  public enum DockSides
  {
    None = 0,
    Top = 1,
    Bottom = 2,
    Left = 4,
    Right = 8
  }

  /// <summary>
  /// Style flags of a palette set; the set stores them as given.
  /// </summary>
  [Flags]
  public enum PaletteSetStyles
  {
  }

  /// <summary>
  /// The state a palette set has moved to.
  /// </summary>
  public enum StateEventIndex
  {
  }

  public delegate void PaletteSetStateEventHandler(object sender, PaletteSetStateEventArgs e);

  /// <summary>
  /// Implemented by items that carry display text.
  /// </summary>
  public interface IRibbonTextProperties
  {
  }

  /// <summary>
  /// Implemented by items that hold other ribbon items.
  /// </summary>
  public interface IRibbonItemSource
  {
  }
}
