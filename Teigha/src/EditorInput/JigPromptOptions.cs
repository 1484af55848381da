/*
 * Options objects for jig prompts. JigPromptGeometryOptions adds a base point and a flag to use
 * it, and the point and angle options inherit these. JigPromptPointOptions stores its default
 * point in a field. The angle and string options take message and keyword arguments, but their
 * constructors keep nothing. Their DefaultValue getters return fixed values whatever was set.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using msclr;

namespace Teigha.EditorInput
{
	#region JigPromptGeometryOptions class
	/// <summary>
	/// JigPromptGeometryOptions provides those options which constrain JigPromptPointOptions
	/// </summary>
	public abstract class JigPromptGeometryOptions : JigPromptOptions
	{
		#region Fields	
    /// <summary>
    /// Starts false, and BasePoint starts at the origin until a caller sets it.
    /// </summary>
    private bool m_bUseBasePoint = false;
    private Point3d m_BasePoint = new Point3d();

		#endregion

		#region Properties
		/// <summary>
		/// True if basepoint is used
		/// </summary>
		public bool UseBasePoint
		{
			get { return m_bUseBasePoint; }
			set { m_bUseBasePoint = value; }
		}


		/// <summary>
		/// Setting BasePoint does not turn on UseBasePoint. The two are stored separately, so
		/// callers set both.
		/// </summary>
		public Point3d BasePoint
		{
			get { return m_BasePoint; }
			set { m_BasePoint = value; }
		}
		#endregion
	};
	#endregion

	#region JigPromptPointOptions class
	public sealed class JigPromptPointOptions : JigPromptGeometryOptions
	{
		#region Fields	
    /// <summary>
    /// Internal, so code in the same assembly can read the default point without going through the
    /// property.
    /// </summary>
    internal Point3d m_DefaultValue = new Point3d();
		#endregion

		#region Properties
    public Point3d DefaultValue
    {
      get { return m_DefaultValue; }
      set { m_DefaultValue = value; }
    }
		#endregion
	};
	#endregion 

	#region JigPromptAngleOptions
	/// <summary>
	/// JigPromptAngleOptions provides the set of options for the jigging user input of angle value
	/// </summary>
	public sealed class JigPromptAngleOptions : JigPromptGeometryOptions
	{
    #region Fields
    internal object pImpl;

    #endregion
    #region Constructors
    public JigPromptAngleOptions()
		{
     
		}

    /// <summary>
    /// The message is not stored, so it has no effect on later reads from this object.
    /// </summary>
    public JigPromptAngleOptions(string message)
		{
     
		}


    public JigPromptAngleOptions(string messageAndKeywords, string globalKeywords)
		{
   
		}
		#endregion

		#region Properties
    /// <summary>
    /// Reads always return 0.0, and the setter discards the value. Setting 1.57 and then reading
    /// gives 0.0.
    /// </summary>
    public double DefaultValue
    {
      get
      {
        return 0.0;
      }
      set
      {
      
      }
    }

    #endregion
    #region Internal methods
    /// <summary>
    /// Returns null for the angle options' default-value text.
    /// </summary>
    protected internal sealed override String GetDefaultValueString()
		{
      return null;
		}
		#endregion
	};
	#endregion

  #region JigPromptStringOptions
  public sealed class JigPromptStringOptions : JigPromptOptions
  {
    #region Fields
    internal object pImpl;
    #endregion
    #region Constructors
	  public JigPromptStringOptions()
    {
     
    }


    public JigPromptStringOptions(String message)
    {
  
    }

    public JigPromptStringOptions(String messageAndKeywords, string globalKeywords)
    {
      
    }

    #endregion


    #region Properties
    /// <summary>
    /// Reads always return null, and any assigned string is dropped.
    /// </summary>
    public string DefaultValue
    {
      get
      {
        return null;
      }
      set
      {

      }
    }
    #endregion
    
  };
  #endregion
}
