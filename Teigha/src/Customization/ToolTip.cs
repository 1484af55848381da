using Teigha.Runtime;

using System.Xml.Serialization;

namespace Teigha.Customization
{
  /// <summary category="Customization">
  /// The ToolTip of a macro that lets you specify help information.
  /// </summary>
  public sealed class ToolTip : ElementBase
  {
    #region Construction
    #region ToolTip
    /// <summary>
    /// This is a constructor for a ToolTip dervied from a Macro
    /// </summary>
    public ToolTip(Macro parent, ToolTip that) : base(parent)
    {
      // Must come first: the later lines write through Parent, which is the new macro.
      parent.ToolTip = this;
      // Copies macro-level values, so parent's help string and name are overwritten with those of
      // that's macro.
      this.Parent.HelpString = that.Parent.HelpString;
      this.Parent.Name = that.Parent.Name;
      this.m_pHelpSource= that.m_pHelpSource;
    }

    /// <summary>
    /// Replaces any tooltip parent already had.
    /// </summary>
    public ToolTip(Macro parent) : base(parent)
    {
      parent.ToolTip = this;
    }


    public new Macro Parent
    {
      get
      {
        return (Macro)base.Parent;
      }
      set
      {
        base.Parent = value;
      }
    }

    public bool HasCommandName
    {
      get { return false; }
      set { }
    }

    public bool HasEnableHelp
    {
      get { return false; }
      set { }
    }

    public bool HasHelpSource
    {
      get { return false; }
      set { }
    }

    public bool HasHelpTopic
    {
      get { return false; }
      set { }
    }

    public bool HasBasicContent
    {
      get { return false; }
      set { }
    }

    protected bool HasContent
    {
      get { return false; }
    }

    /// <summary>
    /// Gets or sets a command name string specified for a ToolTip.
    /// </summary>
    public string CommandName
    {
      get
      {
        // Command name is the macro's Name, so changing one changes the other.
        return this.Parent.Name;
      }
      set
      {
        this.Parent.Name = value;
      }
    }

    /// <summary>
    /// Gets or sets a value for the Enable Help button setting in Tooltip.
    /// </summary>
    public bool EnableHelp
    {
      get { return false; }
      set { }
    }

    /// <summary>
    /// Gets or sets a Help Source specified for a ToolTip.
    /// </summary>
    public string HelpSource
    {
      get 
      {
       // Stored on the tooltip itself, unlike the name and basic content, which live on the macro.
       return m_pHelpSource;
      }
      set 
      {
        m_pHelpSource = value;
      }
    }

    /// <summary>
    /// Gets or sets the name of a help topic.
    /// </summary>
    public string HelpTopic
    {
      get { return null; }
      set { }
    }

    /// <summary>
    /// Gets or sets a ToolTip&apos;s Basic Content text.
    /// </summary>
    public string BasicContent
    {
      get 
      {
        // Basic content is the macro's help string; setting it changes the macro.
        return this.Parent.HelpString;
      }
      set 
      {
        this.Parent.HelpString = value;
      }
    }

    /// <summary>
    /// Gets or sets a help path and file string specified for a ToolTip.
    /// </summary>
    public string ExtendedHelpFile
    {
      get { return null; }
      set { }
    }

    public string m_pHelpSource;

    #endregion
    #endregion
  }

  /// <summary>
  /// Holds the source location and key of tooltip content; both properties read null and ignore
  /// writes.
  /// </summary>
  public sealed class ToolTipContent
  {
    internal object pImpl;
    #region ToolTipContent Constructor
    /// <summary>
    /// Initializes a new <c>ToolTipContent</c> instance.
    /// </summary>
    public ToolTipContent()
    {
    }
    #endregion

    #region UriSource Property
    public string UriSource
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

    #region SourceKey Property
    public string SourceKey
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
  }
}
