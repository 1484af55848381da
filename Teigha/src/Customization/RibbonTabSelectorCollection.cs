/*
 * Typed collection of tab selectors: an abstract base declares the typed accessors and list
 * operations, and a concrete collection supplies the typed Clone. The int indexer casts whatever
 * the untyped base indexer holds. The other members keep no state: IndexOf returns -1, the
 * not-found value, each Contains returns false, and each Clone returns null.
 */
#region Imports


#endregion

namespace Teigha.Customization
{
  public abstract class RibbonTabSelectorCollectionBase : CustomizationCollection
  {
    public RibbonTabSelector this[string elementId]
    {
      get { return null; }
    }
    // Fully Typed Accessors
    public new RibbonTabSelector this[int index]
    {
      // An element of another type at that index makes this cast throw InvalidCastException.
      get { return (RibbonTabSelector)base[index]; }
      set { base[index] = value; }
    }

    // Fully Typed Overload Method


    public abstract RibbonTabSelector Clone(RibbonTabSelector source, RibbonTabSelector insertBefore);

    protected override void OnInsertComplete(int idx, object o)
    {
    }


    public virtual CustomizationElement Clone(CustomizationElement source, CustomizationElement insertBefore, ref ContainerCloneAction action)
    {
      return null;
    }


    protected override void PostProcessCollection(CustomizationElement owner)
    {
    }
    public virtual void Add(RibbonTabSelector item)
    {
    }

    public virtual void Remove(int index)
    {
    }

    public virtual void Remove(RibbonTabSelector item)
    {
    }

    public virtual void Insert(int index, RibbonTabSelector value)
    {
    }

    public virtual int IndexOf(RibbonTabSelector value)
    {
      return -1;
    }

    public virtual bool Contains(string elementId)
    {
      return false;
    }

    public virtual bool Contains(RibbonTabSelector value)
    {
      return false;
    }

    public virtual void CopyTo(RibbonTabSelector[] array, int index)
    {
    }
  }

  public class RibbonTabSelectorCollection : RibbonTabSelectorCollectionBase
  {

    // Typed Overloads
    public override RibbonTabSelector Clone(RibbonTabSelector source, RibbonTabSelector insertBefore)
    {
      // Returns null for any source and position, so nothing is inserted.
      return null;
    }
  }
}
