/*
 * Models a double-click action that belongs to a MenuGroup, and the DoubleClickCmd that links such
 * an action to a MenuMacro. Each DoubleClickCmd constructor hands its parent action to the base
 * reference and then sets the macro reference from a given macro, from another command, or to
 * null. The action keeps its command in m_DoubleClickCmd and a native pointer in m_pImpl, and its
 * Parent casts the base parent to MenuGroup.
 */
using System;
using System.Xml.Serialization;

using Teigha.Runtime;

namespace Teigha.Customization
{
  [XmlType("DoubleClickCmd")]
  public class DoubleClickCmd : CustomizationReference
  {
    /// <summary>
    /// Copies only the macro reference of sourceDoubleClickCmd, so both commands then point at the
    /// same MenuMacro; a null source throws NullReferenceException.
    /// </summary>
    public DoubleClickCmd(DoubleClickAction parent, DoubleClickCmd sourceDoubleClickCmd) : base(parent)
    {
      m_MenuMacroReference = sourceDoubleClickCmd.MenuMacroReference;
    }

    public DoubleClickCmd(DoubleClickAction parent, MenuMacro menuMacro) : base(parent)
    {
      m_MenuMacroReference = menuMacro;
    }

    public DoubleClickCmd(DoubleClickAction parent) : base(parent)
    {
      m_MenuMacroReference = null;
    }

    /// <summary>
    /// XmlSerializer needs a parameterless constructor to create the type; this one leaves both the
    /// parent and the macro reference null.
    /// </summary>
    public DoubleClickCmd() : base(null)
    {
      m_MenuMacroReference = null;
    }

    protected override void PostProcess(ElementBase mr) { }

    public override void FillPropertyBag(IPropertyBag bag) { }
  }

  /// <summary category="Customization">
  /// The interface for a double click action.
  /// </summary>
  [XmlType("DoubleClickAction")]
  public class DoubleClickAction : CustomizationElement
  {
    internal DoubleClickCmd m_DoubleClickCmd;
    internal unsafe CFxUIDoubleClickAction* m_pImpl;

    internal unsafe CFxUIDoubleClickAction* getImpl()
    {
      return m_pImpl;
    }

    #region Construction
    // This constructor is used when creating a new Double click action
    public DoubleClickAction(MenuGroup parent, int index) : base(parent)
    {
    }
    #endregion

    #region Properties
    public string Description
    {
      get { return string.Empty; }
      set { }
    }

    public DoubleClickCmd DoubleClickCmd
    {
      get { return m_DoubleClickCmd; }
    }

    public new MenuGroup Parent
    {
      get { return (MenuGroup)base.Parent; }
      set { base.Parent = value; }
    }
    #endregion

    #region Methods
    public override void SetIsModified()
    {
      base.SetIsModified();
    }
    #endregion

    protected override string GetUIDPrefix() { return ""; }
    protected override void PostProcess(ElementBase mr)
    {
    }

    public override void FillPropertyBag(IPropertyBag bag)
    {
    }
  }
}
