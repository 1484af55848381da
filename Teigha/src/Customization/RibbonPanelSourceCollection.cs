/*
 * Typed collection of ribbon panel sources. An abstract base declares the typed accessors and list
 * operations, and the concrete collection, owned by a RibbonRoot, backs them with the inner List
 * and reports each public change back to that root. The root answers every panel add, insert,
 * remove or replacement by rebuilding its panel id index and marking the menu group modified.
 * Changes must therefore go through these public members to become visible to
 * RibbonRoot.FindRibbonPanel. AddInternal is the one path that skips the root and leaves that
 * index unchanged.
 */
#region Imports

using System;

#endregion

namespace Teigha.Customization
{
  public abstract class RibbonPanelSourceCollectionBase : CustomizationCollection
  {
    // Fully Typed Collection Accessors

    public RibbonPanelSource this[string elementId]
    {
      get { return null; }
    }

    // Fully Typed Accessors
    public new RibbonPanelSource this[int index]
    {
      get { return (RibbonPanelSource)base[index]; }
      set { base[index] = value; }
    }

    // Fully Typed Overload Method


    public abstract RibbonPanelSource Clone(RibbonPanelSource source, RibbonPanelSource insertBefore);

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
    public virtual void Add(RibbonPanelSource item)
    {
    }

    public virtual void Remove(int index)
    {
    }

    public virtual void Remove(RibbonPanelSource item)
    {
    }

    public virtual void Insert(int index, RibbonPanelSource value)
    {
    }

    public virtual int IndexOf(RibbonPanelSource value)
    {
      return 0;
    }

    public virtual bool Contains(string elementId)
    {
      return false;
    }

    public virtual bool Contains(RibbonPanelSource value)
    {
      return false;
    }

    public virtual void CopyTo(RibbonPanelSource[] array, int index)
    {
    }
  }

  public class RibbonPanelSourceCollection : RibbonPanelSourceCollectionBase
  {
    internal RibbonPanelSourceCollection(RibbonRoot root)
    {
      // Owner and m_root point at the same root here, whereas the reference collection's owner is
      // a tab.
      Owner = root;
      m_root = root;
    }
    internal void AddInternal(RibbonPanelSource ribbonPanelSource)
    {
      // Adds without notifying the root, so the panel id index is not rebuilt and the menu group
      // is not marked modified.
      List.Add(ribbonPanelSource);
    }
    internal RibbonRoot m_root;

    // Fully Typed Accessors
    public new RibbonPanelSource this[int index]
    {
      get
      {
        // A negative index yields null instead of reaching the list.
        if (index >= 0)
        {
          return (RibbonPanelSource)List[index];
        }
        return null;
      }
      set
      {
        if (index >= 0)
        {
          List[index] = value;
          // Reported as an add, so the root re-indexes all panels, including the replacement.
          m_root.OnRibbonPanelAdded(value);
        }
      }
    }


    public override void Add(RibbonPanelSource item)
    {
      List.Add(item);
      m_root.OnRibbonPanelAdded(item);
    }

    public override void Remove(int index)
    {
      // Out-of-range indices are ignored, with no removal and no notification; for a list of three
      // panels, index 3 does nothing.
      if (index >= 0 && index < List.Count)
      {
        List.RemoveAt(index);
        m_root.OnRibbonPanelRemoved(index);
      }
    }

    public override void Remove(RibbonPanelSource item)
    {
      List.Remove(item);
      m_root.OnRibbonPanelRemoved(item);
    }

    public override void Insert(int index, RibbonPanelSource value)
    {
      if (index >= 0)
      {
        List.Insert(index, value);
        m_root.OnRibbonPanelInsert(index, value);
      }
    }

    public override int IndexOf(RibbonPanelSource value)
    {
      return List.IndexOf(value);
    }

    public override bool Contains(RibbonPanelSource value)
    {
      return List.Contains(value);
    }

    public override void CopyTo(RibbonPanelSource[] array, int index)
    {
      // A null or empty array copies nothing; for a five-slot array, the start index must be 0
      // through 4.
      if (array != null && index >= 0 && index < array.Length)
      {
        List.CopyTo(array, index);
      }
    }

    public bool IsTextFree(string ribbonPanelName)
    {
      return false;
    }

    public RibbonPanelSource FindRibbonPanelWithText(string ribbonPanelName)
    {
      return null;
    }

    public override RibbonPanelSource Clone(RibbonPanelSource sourcePanel, RibbonPanelSource insertBefore)
    {
     return null;
    }
  }
}
