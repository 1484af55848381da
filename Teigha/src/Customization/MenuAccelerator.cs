/*
 * Wraps a native accelerator for a menu group and links it to the macro it runs. The copy
 * constructors take over the source's native pointer and macro reference, so both wrappers act on
 * the same native accelerator and the same macro.
 */
using System.Xml.Serialization;

namespace Teigha.Customization
{
  [XmlType]
  public class MenuAccelerator : CustomizationReference, IShortcutKeyCombo
  {
    internal unsafe CFxUIAccelerator* m_pImpl;

    public unsafe MenuAccelerator(MenuAccelerator sourceAccelerator, MenuGroup parent, int index) : base(parent)
    {
      // When the source has no macro, the reference stays null, as it would on a fresh element.
      MenuMacro menuMacroReference = sourceAccelerator.m_MenuMacroReference;
      if (menuMacroReference != null)
        this.m_MenuMacroReference = menuMacroReference;
      this.m_pImpl = sourceAccelerator.m_pImpl;
    }

    public unsafe MenuAccelerator(MenuAccelerator sourceAccelerator, MenuGroup parent) : base(parent)
    {
      MenuMacro menuMacroReference = sourceAccelerator.m_MenuMacroReference;
      if (menuMacroReference != null)
        this.m_MenuMacroReference = menuMacroReference;
      this.m_pImpl = sourceAccelerator.m_pImpl;
    }

    /// <summary>
    /// Wraps a native accelerator read from a customization file; menuMacro is the macro it runs.
    /// </summary>
    internal unsafe MenuAccelerator(CFxUIAccelerator* pImpl, MenuGroup parent, MenuMacro menuMacro) : base(parent)
    {
      this.m_MenuMacroReference = menuMacro;
      this.m_pImpl = pImpl;
    }

    public MenuGroup Parent
    {
      get
      {
        return (MenuGroup) base.Parent;
      }
      set
      {
        base.Parent = value;
      }
    }

    /// <summary>
    /// Empty override: an accelerator does not pass changes up to its group here;
    /// OnAcceleratorAdded and OnAcceleratorRemoved on MenuGroup record them instead.
    /// </summary>
    public override void SetIsModified()
    {
    }

    public override void Replace(CustomizationElement element)
    {
    }

    protected override string GetUIDPrefix()
    {
      return null;
    }

    protected override void PostProcess(Teigha.Customization.ElementBase mr)
    {
    }

    public override void FillPropertyBag(IPropertyBag bag)
    {
    }
  }
}
