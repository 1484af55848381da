/*
 * Defines the collection of ribbon tab sources owned by a RibbonRoot, and dropdown converters for
 * ribbon values. The abstract base declares the collection members with bodies that do nothing or
 * return null, zero or false. RibbonTabSourceCollection overrides those members to change the
 * inherited List and then call the root's OnRibbonTabAdded, OnRibbonTabInsert or
 * OnRibbonTabRemoved. Its Clone copies a tab and passes the copy through Insert, so the root hears
 * of it. The three converter classes return null from both conversions.
 */
using System;
using System.ComponentModel;

using Teigha.Runtime;

namespace Teigha.Customization
{
  public abstract class RibbonTabSourceCollectionBase : CustomizationCollection
  {
    public abstract RibbonTabSource Clone(RibbonTabSource source, RibbonTabSource insertBefore);

    /// <summary>
    /// Returns null for every id. Contains(string) likewise returns false, and
    /// RibbonTabSourceCollection overrides neither.
    /// </summary>
    public RibbonTabSource this[string elementId] { get { return null; } }

    /// <summary>
    /// Passes straight through to the base collection indexer; RibbonTabSourceCollection hides it
    /// with a bounds-checked version that notifies the root.
    /// </summary>
    public new RibbonTabSource this[int index] { get { return (RibbonTabSource)base[index]; } set { base[index] = value; } }

    protected override void OnInsertComplete(int idx, object o)
    {
    }

    public virtual CustomizationElement Clone(CustomizationElement source,
      CustomizationElement insertBefore, ref ContainerCloneAction action)
    {
      return null;
    }

    protected override void PostProcessCollection(CustomizationElement owner)
    {
    }

    public virtual void Add(RibbonTabSource item)
    {
    }

    public virtual void Remove(int index)
    {
    }

    public virtual void Remove(RibbonTabSource item)
    {
    }

    public virtual void Insert(int index, RibbonTabSource value)
    {
    }

    public virtual int IndexOf(RibbonTabSource value)
    {
      return 0;
    }

    public virtual bool Contains(string elementId) { return false; }

    public virtual bool Contains(RibbonTabSource value)
    {
      return false;
    }

    public virtual void CopyTo(RibbonTabSource[] array, int index)
    {
    }

    public RibbonTabSourceCollectionBase()
    {
    }
  }

  public class RibbonTabSourceCollection : RibbonTabSourceCollectionBase
  {
    /// <summary>
    /// Must not be null: every change method calls it without a check, so a collection built with a
    /// null root throws on Add, Remove, Insert and the indexer setter.
    /// </summary>
    internal RibbonRoot m_root = null;

    internal void AddInternal(RibbonTabSource ribbonTabSource)
    {
      this.List.Add(ribbonTabSource);
    }

    public RibbonTabSourceCollection(RibbonRoot root)
    {
      // Owner is the base collection's link to its owner; m_root keeps the same root typed for the
      // notification calls.
      Owner = root;
      m_root = root;
    }

    // This property accesses each of the RibbonTabSource items in the list.
    public new RibbonTabSource this[int index]
    {
      // A negative index gives null; an index past the end is left to List.
      get
      {
        if (index >= 0)
          return (RibbonTabSource)this.List[index];
        else
          return null;
      }
      set
      {
        if (index >= 0)
        {
          // A replacement is reported to the root as an added tab; the tab it replaces is not
          // reported as removed.
          this.List[index] = value;
          m_root.OnRibbonTabAdded(value);
        }
      }
    }
    /// <summary>
    /// No null check is made, so whatever is added is also reported to the root.
    /// </summary>
    public override void Add(RibbonTabSource item)
    {
      this.List.Add(item);
      m_root.OnRibbonTabAdded(item);
    }

    /// <summary>
    /// Out-of-range indexes are ignored. The root receives only the index the tab had, not the tab
    /// itself.
    /// </summary>
    public override void Remove(int index)
    {
      if (index >= 0 && index < this.List.Count)
      {
        this.List.RemoveAt(index);
        m_root.OnRibbonTabRemoved(index);
      }
    }

    public override void Remove(RibbonTabSource item)
    {
      // Unlike Remove(int), this overload passes the tab itself to the root.
      this.List.Remove(item);
      m_root.OnRibbonTabRemoved(item);
    }

    /// <summary>
    /// Inserting at Count appends; out-of-range inserts do nothing.
    /// </summary>
    public override void Insert(int index, RibbonTabSource value)
    {
      // With three tabs, index 3 appends a fourth tab, while index 4 or -1 changes nothing and
      // sends no notification.
      if (index >= 0 && index <= this.List.Count)
      {
        this.List.Insert(index, value);
        m_root.OnRibbonTabInsert(index, value);
      }
    }

    public override int IndexOf(RibbonTabSource value)
    {
      return this.List.IndexOf(value);
    }

    public override bool Contains(RibbonTabSource value)
    {
      return this.List.Contains(value);
    }

    public override void CopyTo(RibbonTabSource[] array, int index)
    {
      if ((array != null) && (index >= 0) && (index < array.Length))
      {
        this.List.CopyTo(array, index);
      }
    }

    public override RibbonTabSource Clone(RibbonTabSource source, RibbonTabSource insertBefore)
    {
      // The copy takes insertBefore's index, so insertBefore moves up by one. For example, with
      // [A, B, C] and insertBefore C, idx is 2 and the result is [A, B, copy, C]. When
      // insertBefore is not in the list, nothing is cloned and null is returned.
      RibbonTabSource newTab = null;
      int idx = this.List.IndexOf(insertBefore);
      if (idx >= 0)
      {
        newTab = (RibbonTabSource)source.Clone();
        // Goes in through Insert, which notifies the root of the cloned tab.
        Insert(idx, newTab);
        return newTab;
      }
      else
        return null;
    }
  }

  /// <summary>
  /// Both overrides here, and in the two converters below, return null for every input.
  /// </summary>
  public class RibbonSeparatorStyleConverter : DropdownListConvert
  {
    // Constructor
    public RibbonSeparatorStyleConverter()
    {  
    }

    #region DropdownListConvert Members

    // Summary:
    //  Converts from an int to a string value
    // Overrides:
    //  ConvertTo
    public override object ConvertTo(ITypeDescriptorContext context
      , System.Globalization.CultureInfo culture, object value, Type destinationType)
    {
      return null;
    }

    // Summary:
    //  Converts from a string to an Enum value
    // Overrides:
    //  ConvertFrom
    public override object ConvertFrom(ITypeDescriptorContext context
      , System.Globalization.CultureInfo culture, object value)
    {
      return null;
    }

    #endregion
  }

  public class RibbonSplitButtonBehaviorConverter : DropdownListConvert
  {
    // Constructor

    public RibbonSplitButtonBehaviorConverter()
    { 
    }

    #region DropdownListConvert Members

    // Summary:
    //  Converts from an int to a string value
    // Overrides:
    //  ConvertTo
    public override object ConvertTo(ITypeDescriptorContext context
      , System.Globalization.CultureInfo culture, object value, Type destinationType)
    {
      return null;
    }

    // Summary:
    //  Converts from a string to an Enum value
    // Overrides:
    //  ConvertFrom
    public override object ConvertFrom(ITypeDescriptorContext context
      , System.Globalization.CultureInfo culture, object value)
    {
      return null;
    }

    #endregion
  }

  public class RibbonSplitButtonListStyleConverter : DropdownListConvert
  {
    // Constructor
    public RibbonSplitButtonListStyleConverter()
    {
    }

    #region DropdownListConvert Members

    // Summary:
    //  Converts from an int to a string value
    // Overrides:
    //  ConvertTo
    public override object ConvertTo(ITypeDescriptorContext context
      , System.Globalization.CultureInfo culture, object value, Type destinationType)
    {
      return null;
    }

    // Summary:
    //  Converts from a string to an Enum value
    // Overrides:
    //  ConvertFrom
    public override object ConvertFrom(ITypeDescriptorContext context
      , System.Globalization.CultureInfo culture, object value)
    {
      return null;
    }

    #endregion
  }
}
