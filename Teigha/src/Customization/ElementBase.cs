/*
 * Root of the customization tree: each element keeps its parent, takes over its parent's
 * customization section and passes modification marks up toward the root.
 */
namespace Teigha.Customization
{
  public abstract class ElementBase
  {
    internal ElementBase m_Parent;
    internal CustomizationSection m_CustomizationSection;
    internal bool m_IsModified;

    /// <summary>
    /// The parent must be non-null, since its section is read here; the parameterless constructor
    /// serves elements with no parent.
    /// </summary>
    protected ElementBase(Teigha.Customization.ElementBase parent)
    {
      this.m_Parent = parent;
      this.m_IsModified = false;
      this.m_CustomizationSection = parent.m_CustomizationSection;
    }

    internal ElementBase()
    {
      this.m_Parent = null;
      this.m_CustomizationSection = null;
      this.m_IsModified = false;
    }

    public Teigha.Customization.ElementBase Parent
    {
      get
      {
        return this.m_Parent;
      }
      set
      {
        this.m_Parent = value;
        this.m_CustomizationSection = value.m_CustomizationSection;
      }
    }

    public CustomizationSection CustomizationSection
    {
      get
      {
        return this.m_CustomizationSection;
      }
    }

    protected virtual void PostProcess(Teigha.Customization.ElementBase parent)
    {
    }

    /// <summary>
    /// Marks this element and then, recursively, each ancestor; for example, a change under a menu
    /// group marks the group and then its section.
    /// </summary>
    public virtual void SetIsModified()
    {
      this.m_IsModified = true;
      Teigha.Customization.ElementBase parent = this.m_Parent;
      if (parent == null)
        return;
      parent.SetIsModified();
    }

    internal void SetCustomizationSection(CustomizationSection cs)
    {
      this.m_CustomizationSection = cs;
    }
  }
}
