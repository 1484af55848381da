/*
 * Wraps one native item definition as a menu macro: each constructor builds or takes a native
 * definition, wraps it in a Macro that points back to this MenuMacro, and starts an empty
 * MacroCollection. The first constructor passes a null parent, which CustomizationElement accepts,
 * so that macro has no group or section until Parent is set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Teigha.Customization
{
  [XmlType]
  public partial class MenuMacro : CustomizationElement
  {
    internal MacroCollection m_MacColl;
    internal Macro m_mac;

    public unsafe MenuMacro(string id, string name, string command, string helpStr, string smlImage, string lgImage) : base(null, default(Version))
    {
      CFxUIItemDefinition* pDef = this.CreateItemDefinition(id, name, command, helpStr, smlImage, lgImage);
      this.m_mac = new Macro(pDef, this);
      this.m_MacColl = new MacroCollection();
    }

    public unsafe MenuMacro(MacroGroup parent, string name, string command, string tag, MacroType macroType) : base(parent, default(Version))
    {
      // The tag fills the id position, and the help text and both images are empty strings.
      Macro macro = new Macro(this.CreateItemDefinition(tag, name, command, string.Empty, string.Empty, string.Empty), this);
      this.m_mac = macro;
      // Only this constructor sets a macro type; the others leave the Macro's type as it is.
      macro.m_MacType = macroType;
      this.m_MacColl = new MacroCollection();
    }

    public unsafe MenuMacro(MacroGroup parent, string name, string command, string tag) : base(parent, default(Version))
    {
      CFxUIItemDefinition* pDef = this.CreateItemDefinition(tag, name, command, string.Empty, string.Empty, string.Empty);
      this.m_mac = new Macro(pDef, this);
      this.m_MacColl = new MacroCollection();
    }

    internal unsafe MenuMacro(CFxUIItemDefinition* pDef, MacroGroup parent) : base(parent, default(Version))
    {
      this.m_mac = new Macro(pDef, this);
      this.m_MacColl = new MacroCollection();
    }

    public MacroGroup Parent
    {
      get
      {
        return (MacroGroup) base.Parent;
      }
      // Setting the parent through ElementBase also takes over the group's section; a null group
      // fails there.
      set
      {
        base.Parent = value;
      }
    }

    public Macro macro
    {
      get
      {
        return this.m_mac;
      }
    }

    public MacroCollection Macros
    {
      get
      {
        return this.m_MacColl;
      }
      set
      {
        this.m_MacColl = value;
      }
    }

    public virtual void SetRevision()
    {
    }

    public void duplicateMe(Macro mac)
    {
    }

    public void ResetToDefault()
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    protected bool Merge(string name, string helpString, MacroType type, string smlImage, string lrgImage)
    {
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool Replace(MenuMacro newMac)
    {
      // Wraps newMac's native pointer instead of copying the definition, so both macros then share
      // one native object. The old Macro wrapper is dropped, this macro's ID and collection stay,
      // and the result is true in every case.
      Macro macro = new Macro(newMac.m_mac.m_pImpl, this);
      this.m_mac = macro;
      macro.m_MacType = newMac.m_mac.m_MacType;
      return true;
    }

    public override void FillPropertyBag(IPropertyBag bag)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool isCitizenA()
    {
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool isModified()
    {
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool isUserSource()
    {
      return false;
    }
  }
}
