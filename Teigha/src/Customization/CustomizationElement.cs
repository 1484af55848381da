/*
 * Base for customization elements, adding an element ID, a flag for keeping the target's ID, and
 * prefix values on top of the parent and section links kept by ElementBase.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Teigha.Customization
{
  public class CustomizationElement : VersionableElement
  {
    private string m_ElementID;
    private bool m_PreserveTargetElementID;
    private string m_UIDPrefix;
    private string m_UserPrefix;

    public CustomizationElement()
    {
    }

    /// <summary>
    /// A null parent is allowed: the element then has no parent and no section.
    /// </summary>
    public CustomizationElement(Teigha.Customization.ElementBase parent)
    {
      // The constructors chain to the parameterless base, which leaves parent and section null; a
      // parent is then attached through the Parent setter, which reads the parent's section and so
      // needs a non-null value.
      if (parent != null)
        this.Parent = parent;
    }

    /// <summary>
    /// The version argument is not stored; only the parent is forwarded.
    /// </summary>
    public CustomizationElement(Teigha.Customization.ElementBase parent, System.Version version)
      : this(parent)
    {
    }

    public virtual string ElementID
    {
      get
      {
        return this.m_ElementID;
      }
      set
      {
        this.m_ElementID = value;
      }
    }

    public virtual bool PreserveTargetElementID
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return this.m_PreserveTargetElementID;
      }
      [param: MarshalAs(UnmanagedType.U1)] set
      {
        this.m_PreserveTargetElementID = value;
      }
    }

    protected virtual string GetUIDPrefix()
    {
      return this.m_UIDPrefix;
    }

    protected string UserPrefix()
    {
      return this.m_UserPrefix;
    }

    public virtual void FillPropertyBag(IPropertyBag bag)
    {
    }

    public virtual void Replace(CustomizationElement element)
    {
    }
  }
}
