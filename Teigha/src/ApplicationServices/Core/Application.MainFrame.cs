namespace Teigha.ApplicationServices.Core
{
  public partial class Application
  {
    /// <summary>
    /// The handle of the host's main frame window.
    /// </summary>
    internal unsafe static HWND__* GetMainFrame()
    {
      return NativeHost.GetMainFrame();
    }
  }
}
