using Teigha.Runtime;

namespace Teigha.Customization
{
  /// <summary category="Customization">
  /// The event args for a toolbar name changed event.
  /// </summary>
  public sealed class ToolbarNameChangedEventArgs
  {
    /// <summary>
    /// Event data for a toolbar rename; the constructor keeps neither argument.
    /// </summary>
    internal object pImpl;
    #region ToolbarNameChangedEventArgs Constructor
    // Creates a new ToolbarNameChangedEventArgs object
    // Parameters:
    //  toolbar - Toolbar that contains the name that is used to check the event
    //  oldName - The toolbar name used when the event was created
    public ToolbarNameChangedEventArgs(Toolbar toolbar, string oldName)
    {
    }
    #endregion

    #region OldName Property
    // Gets the old toolbar name
    // Remarks:
    //  This property can be used by developers to check the old toolbar name
    public string OldToolbarName
    {
      // Null even when an old name was passed to the constructor.
      get { return null; }
    }
    #endregion

    #region Toolbar Property
    // Gets the toolbar that is being checked
    // Remarks:
    //  This property can be used by developers to check the toolbar that the event is being checked on. This property is also
    //  useful to determine which toolbar has been changed by the user.
    public Toolbar ToolbarChanged
    {
      // Null even when a toolbar was passed to the constructor.
      get { return null; }
    }
    #endregion

  }
}
