/*
 * Base for elements that refer to a menu macro; the macro ID is read and written through the
 * shared MenuMacro object rather than stored here.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Xml.Serialization;

namespace Teigha.Customization
{
  public abstract class CustomizationReference : CustomizationElement, IReference
  {
    internal MenuMacro m_MenuMacroReference;

    internal CustomizationReference(Teigha.Customization.ElementBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Needs a macro reference to be set; writing renames the referenced macro itself, so every
    /// reference sharing it sees the new ID, and MenuGroup.FindMacro finds it only after the macro
    /// indexes are rebuilt.
    /// </summary>
    public virtual string MacroID
    {
      get
      {
        return this.m_MenuMacroReference.ElementID;
      }
      set
      {
        this.m_MenuMacroReference.ElementID = value;
      }
    }

    public virtual MenuMacro MenuMacroReference
    {
      get
      {
        return this.m_MenuMacroReference;
      }
    }

    protected void addProperties(IPropertyBag bag, [MarshalAs(UnmanagedType.U1)] bool includeImages, [MarshalAs(UnmanagedType.U1)] bool includeName)
    {
    }

    protected override void PostProcess(Teigha.Customization.ElementBase obj)
    {
    }

    protected static void AddMacroRef(CustomizationElement element)
    {
    }
  }
}
