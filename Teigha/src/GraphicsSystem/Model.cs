using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  /// <summary>
  /// A graphics model and an off-screen device of the graphics kernel. The Manager makes none, so
  /// these are types only.
  /// </summary>
  public class Model : DisposableWrapper
  {
    protected override void DeleteUnmanagedObject()
    {
    }
  }

  public class Device : DisposableWrapper
  {
    protected override void DeleteUnmanagedObject()
    {
    }
  }
}
