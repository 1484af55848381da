/*
 * Typed collection of panel-source references held by a tab. The abstract base declares the typed
 * accessors and list operations. The concrete collection stores its items in the inner List, keeps
 * the owning element as Owner, and reports every public change, together with the affected tab, to
 * the RibbonRoot, which then calls SetIsModified on its parent. The tab it reports is read from
 * each reference's Parent, so a reference must be parented by a RibbonTabSource before it is
 * added, inserted or stored. AddInternal skips the root entirely.
 */
#region Imports

using System;

#endregion

namespace Teigha.Customization
{
  public abstract class RibbonPanelSourceReferenceCollectionBase : CustomizationCollection
  {
    // Fully Typed Collection Accessors

    public RibbonPanelSourceReference this[string elementId]
    {
      get { return null; }
    }

    // Fully Typed Accessors
    public new RibbonPanelSourceReference this[int index]
    {
      get { return (RibbonPanelSourceReference)base[index]; }
      set { base[index] = value; }
    }

    // Fully Typed Overload Method


    public abstract RibbonPanelSourceReference Clone(RibbonPanelSourceReference source, RibbonPanelSourceReference insertBefore);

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
    public virtual void Add(RibbonPanelSourceReference item)
    {
    }

    public virtual void Remove(int index)
    {
    }

    public virtual void Remove(RibbonPanelSourceReference item)
    {
    }

    public virtual void Insert(int index, RibbonPanelSourceReference value)
    {
    }

    public virtual int IndexOf(RibbonPanelSourceReference value)
    {
      return 0;
    }

    public virtual bool Contains(string elementId)
    {
      return false;
    }

    public virtual bool Contains(RibbonPanelSourceReference value)
    {
      return false;
    }

    public virtual void CopyTo(RibbonPanelSourceReference[] array, int index)
    {
    }
  }

  public class RibbonPanelSourceReferenceCollection : RibbonPanelSourceReferenceCollectionBase
  {
    internal RibbonPanelSourceReferenceCollection(CustomizationElement parent, RibbonRoot root)
    {
      // Owner is the element handed in, which is the RibbonTabSource when a tab builds this
      // collection; m_root receives the change notifications.
      Owner = parent;
      m_root = root;
    }
    internal void AddInternal(RibbonPanelSourceReference ribbonPanelSourceRef)
    {
      // Sends no root notification, so this path does not mark the menu group modified.
      List.Add(ribbonPanelSourceRef);
    }
    internal RibbonRoot m_root;

    // Fully Typed Accessors
    public new RibbonPanelSourceReference this[int index]
    {
      get
      {
        // Negative indices give null rather than reaching the list.
        if (index >= 0)
        {
          return (RibbonPanelSourceReference)List[index];
        }
        return null;
      }
      set
      {
        if (index >= 0)
        {
          List[index] = value;

          // This cast throws InvalidCastException when the reference's parent is some other
          // element type; a null parent passes through as a null tab.
          RibbonTabSource tabSource = (RibbonTabSource)value.Parent;
          m_root.OnRibbonPanelReferenceAdded(tabSource, value);
        }
      }
    }


    public override void Add(RibbonPanelSourceReference item)
    {
      List.Add(item);

      RibbonTabSource tabSource = (RibbonTabSource)item.Parent;
      m_root.OnRibbonPanelReferenceAdded(tabSource, item);
    }

    public override void Remove(int index)
    {
      if (index >= 0)
      {
        // The parent tab is read before RemoveAt, because afterwards the reference is no longer at
        // that index.
        RibbonTabSource tabSource = (RibbonTabSource)this[index].Parent;
        List.RemoveAt(index);

        m_root.OnRibbonPanelReferenceRemoved(index, tabSource);
      }
    }

    public override void Remove(RibbonPanelSourceReference item)
    {
      List.Remove(item);

      RibbonTabSource tabSource = (RibbonTabSource)item.Parent;
      m_root.OnRibbonPanelReferenceRemoved(tabSource, item);
    }

    public override void Insert(int index, RibbonPanelSourceReference value)
    {
      if (index >= 0)
      {
        // Inserting at an occupied index moves that element and every later one back by one
        // position before the root is told.
        List.Insert(index, value);

        RibbonTabSource tabSource = (RibbonTabSource)value.Parent;
        m_root.OnRibbonPanelReferenceInsert(index, tabSource, value);
      }
    }

    public override int IndexOf(RibbonPanelSourceReference value)
    {
      return List.IndexOf(value);
    }

    public override bool Contains(RibbonPanelSourceReference value)
    {
      return List.Contains(value);
    }

    public override void CopyTo(RibbonPanelSourceReference[] array, int index)
    {
      // The start index must be inside the array.
      if (array != null && index >= 0 && index < array.Length)
      {
        List.CopyTo(array, index);
      }
    }

    public override RibbonPanelSourceReference Clone(RibbonPanelSourceReference source, RibbonPanelSourceReference insertBefore)
    {
      // Returns null when insertBefore is not in the list. The clone goes in ahead of it through
      // Insert, which notifies the root.
      int index = List.IndexOf(insertBefore);

      if (index >= 0)
      {
        // Example: with references A, B, C and insertBefore C, the index is 2, so the clone lands
        // at 2 and C moves to 3.
        RibbonPanelSourceReference clone = (RibbonPanelSourceReference)source.Clone();
        Insert(index, clone);
        return clone;
      }

      return null;
    }
  }
}
