/*
 * Extension methods on Editor that accept a null editor without throwing. When the editor is
 * non-null, each one passes its arguments to the editor call of the same name. When the editor is
 * null, the PointToWorld overloads return a default Point3d and StartUserInteraction returns null.
 */
using System.Windows;
using System.ComponentModel;

using System.Windows.Forms;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Teigha.EditorInput
{
	public static class EditorExtension
	{
    public static Point3d PointToWorld(this Editor pEditor, System.Windows.Point pt, int viewportNumber)
    {
      if (pEditor != null)
        return pEditor.PointToWorld(pt, viewportNumber);
      // A null editor yields the all-zero Point3d (0,0,0), so callers cannot tell it apart from a
      // real origin pick.
      return new Point3d();
    }

    public static Point3d PointToWorld(this Editor pEditor, System.Windows.Point pt)
    {
      if (pEditor != null)
        return pEditor.PointToWorld(pt);
      return new Point3d();
    }


    public static EditorUserInteraction StartUserInteraction(this Editor editor, Control modalform)
    {
      if (editor != null)
        return editor.StartUserInteraction(modalform);
      return null;
    }
	}
} // namespace Teigha.EditorInput
