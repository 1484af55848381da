/*
 * Selection results and jig types for editor input. The crossing/window and pick-point
 * selected-object classes pass the object id or subentity path, the selection method and the
 * graphics marker to their base class. They narrow the 64-bit marker to int on the way.
 * PickPointDescriptor describes a pick as a kind, a point on a line and a direction. DrawJig is a
 * jig base whose subclasses must supply WorldDraw and may override ViewportDraw. As written, the
 * pick-point getters, ToString overloads and descriptor properties return null, false, zero or
 * default values, and the setters and constructors store nothing beyond what the base class
 * receives.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using msclr;
namespace Teigha.EditorInput
{
	/// <summary>
  /// CrossingOrWindowSelectedObject: SelectedObject with pick points
	/// </summary>
	public sealed class CrossingOrWindowSelectedObject : SelectedObject
	{
    #region Fields
  	internal object pImpl;
    #endregion
    #region Constructors

    /// <summary>
    /// The (int) cast runs unchecked, so only the low 32 bits of gsMarker survive. For example,
    /// 4294967297 (2^32+1) reaches the base as 1.
    /// </summary>
    public CrossingOrWindowSelectedObject(ObjectId id, SelectionMethod method, long gsMarker)
      : base(id, method, (int)gsMarker)
    {
     
    }
    #endregion

    #region Public methods
    /// <summary>
    /// Returns null, not an empty array, so callers must null-check before iterating.
    /// </summary>
    public PickPointDescriptor[] GetPickPoints()
    {
      return null;
    }
    #endregion

    #region Protected methods
    /// <summary>
    /// The passed array is not kept, and a later GetPickPoints still returns null.
    /// </summary>
    protected void SetPickPoints(PickPointDescriptor[] value)
    {
      return;
    }
    #endregion

    #region Overrides
    public sealed override string ToString()
    {
      return null;
    }

    public string ToString(IFormatProvider provider)
    {
      return null;

    }
    #endregion
	};

	#region CrossingOrWindowSelectedSubObject
	/// <summary>
	/// CrossingOrWindowSelectedSubObject: SelectedSubObject with pick points
	/// </summary>
	public sealed class CrossingOrWindowSelectedSubObject : SelectedSubObject
	{
    #region Fields
    internal object pImpl;
    #endregion
    #region Constructors

    /// <summary>
    /// Same narrowing as the object variant: a marker above int.MaxValue wraps to its low 32 bits.
    /// </summary>
    public CrossingOrWindowSelectedSubObject(FullSubentityPath path, SelectionMethod method, long gsMarker)
      : base(path, method, (int)gsMarker)
    {
      return;
    }
    #endregion

    #region Public methods
    public PickPointDescriptor[] GetPickPoints()
    {
      return null;
    }
    #endregion

    #region Protected methods
    protected void SetPickPoints(PickPointDescriptor[] value)
    {
      return;
    }
    #endregion

    #region Overrides
    public sealed override string ToString()
    {
      return null;
    }

        public string ToString(IFormatProvider provider)
    {
      return null;
    }
    #endregion
    

	}
	#endregion

  #region DrawJig class
  public abstract class DrawJig : Jig
  {
    #region Fields
    internal object pImpl;
    #endregion

		#region Properties/Methods
    /// <summary>
    /// Subclasses must implement WorldDraw, and its bool result is marshalled as a one-byte value.
    /// </summary>
    [return:MarshalAs(UnmanagedType.U1)]
    protected abstract bool WorldDraw(GraphicsInterface.WorldDraw draw);

    /// <summary>
    /// The default does no viewport-specific drawing, so overriding is optional.
    /// </summary>
    protected virtual void ViewportDraw(GraphicsInterface.ViewportDraw draw)
    {
      return;
    }
		#endregion
  }
  #endregion

	/// <summary>
	/// PickPointDescriptor
	/// </summary>
	public struct PickPointDescriptor
	{
    internal object pImpl;

    #region Public constructors
    /// <summary>
    /// Chaining to this() zeroes every field of the struct. The kind, point and direction arguments
    /// are not stored.
    /// </summary>
    public PickPointDescriptor(PickPointKind kind, Point3d pointOnLine, Vector3d direction)
      : this()
    {
      return;
    }
    #endregion

    #region Overrides

    public override string ToString()
    {
      return null;
    }

    public string ToString(IFormatProvider provider)
    {
      return null;
    }
    
    [return:MarshalAs(UnmanagedType.U1)]
    public override bool Equals(Object obj)
    {
      return false;
    }
    #endregion

    #region Public methods
    [return:MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(PickPointDescriptor a, Tolerance tolerance)
    {
      return false;
    }


    [return:MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(PickPointDescriptor a)
    {
      return false;
    }


    /// <summary>
    /// Every descriptor hashes to 0, so all of them share one bucket in hash-based collections.
    /// </summary>
    public override int GetHashCode()
    {
      return 0;
    }
    #endregion

    #region Properties
    public Vector3d Direction
    {
      get
      {
        return new Vector3d();
      }
    }

    public Point3d PointOnLine
    {
      get
      {
        return new Point3d();
      }
    }


    /// <summary>
    /// Reports InfiniteLine for every descriptor, including default(PickPointDescriptor).
    /// </summary>
    public PickPointKind Kind
    {
      get
      {
        return PickPointKind.InfiniteLine;
      }
    }
    #endregion
	}

  #region PickPointSelectedObject
  public sealed class PickPointSelectedObject : SelectedObject
  {
    #region Fields
    internal object pImpl;
    #endregion
    #region Constructors
    public PickPointSelectedObject(ObjectId id, SelectionMethod method, long gsMarker, PickPointDescriptor descriptor)
      : base(id, method, (int)gsMarker)
    {
     
    }

    /// <summary>
    /// Casting IntPtr to int throws OverflowException on a 64-bit process when the marker does not
    /// fit in 32 bits. The long overload truncates instead.
    /// </summary>
    public PickPointSelectedObject(ObjectId id, SelectionMethod method, IntPtr gsMarker, PickPointDescriptor descriptor)
      : base(id, method, (int)gsMarker)
    {
      return;
    }
    #endregion


    #region Public properties/methods
    /// <summary>
    /// Returns a fresh default descriptor rather than the one passed to the constructor.
    /// </summary>
    public PickPointDescriptor PickPoint
    {
      get
      {
        return new PickPointDescriptor();
      }
    }
    #endregion

    #region Overrides
    public sealed override string ToString()
    {
      return null;
    }

    public string ToString(IFormatProvider provider)
    {
      return null;

    }
		#endregion
	}
	#endregion
}
