/*
 * Declares managed wrapper types for a graphics kernel, its descriptor and a manager. Each derives
 * from DisposableWrapper and overrides DeleteUnmanagedObject with an empty body, so disposing them
 * releases nothing. The manager's factory methods and AcquireGraphicsKernel return null, and
 * supports answers false for every capability.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.GraphicsSystem
{
  public class GraphicsKernel : DisposableWrapper
  {
    public GraphicsKernel()
    {
    }

    public GraphicsKernel(IntPtr unmanagedPointer)
    {
    }

    protected override void DeleteUnmanagedObject()
    {
    }
  }

  public class KernelDescriptor : DisposableWrapper
  {
    public KernelDescriptor()
    {
    }

    protected override void DeleteUnmanagedObject()
    {
    }

    public void addRequirement(string capability)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool supports(string capability)
    {
      return false;
    }
  }

  /// <summary>
  /// Carries no data; the event type alone identifies the notification.
  /// </summary>
  public sealed class ViewUpdateEventArgs : EventArgs
  {
    public ViewUpdateEventArgs()
    {
    }
  }

  [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
  public class Manager : DisposableWrapper
  {
    protected override void DeleteUnmanagedObject()
    {
    }

    public Model CreateAutoCADModel( GraphicsKernel kernel )
    {
      return null;
    }

    public Device CreateAutoCADOffScreenDevice( GraphicsKernel kernel )
    {
      return null;
    }

    public static GraphicsKernel AcquireGraphicsKernel( KernelDescriptor desc )
    {
      return null;
    }
  }
}
