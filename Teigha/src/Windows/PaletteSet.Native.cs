using System;

namespace Teigha.Windows
{
  public partial class PaletteSet
  {
    /// <summary>
    /// Has the host create the native palette window named name and returns its handle.
    /// </summary>
    internal static IntPtr CreateInternalPalette(string name)
    {
      return NativeHost.CreatePaletteWindow(name);
    }
  }
}
