/*
 * Root of the ribbon customization tree. It owns the tab-source and panel-source collections, both
 * created with this root so that their public edits call back here, and a map from panel element
 * id to a weak reference, used to find panels by a native id string. Every tab, panel and
 * panel-reference change funnels into OnRibbonChanged, and panel changes first rebuild the id map
 * from the whole panel collection. The Find methods, FindPanelSource and RibbonTabSelectors return
 * null and RemovePanel does nothing, so FindRibbonPanel is the one lookup here that searches
 * anything.
 */
#region Imports

using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Windows;

#endregion

namespace Teigha.Customization
{
  public class RibbonRoot : CustomizationElement
  {
    internal unsafe CFxUIGroup* m_pUIGroupImpl;

    /// <summary>
    /// Chains to the internal constructor with no menu group.
    /// </summary>
    public RibbonRoot()
      : this(null)
    {
    }

    internal RibbonRoot(MenuGroup menuGroup)
      : base(menuGroup)
    {
      // Both collections receive this root so that their public edits notify it; the id map starts
      // empty and fills on the first panel change.
      m_RibbonTabSources = new RibbonTabSourceCollection(this);
      m_RibbonPanelSources = new RibbonPanelSourceCollection(this);
      m_RibbonPanelDictionary = new Dictionary<string, WeakReference>();
    }

    protected MenuGroup MenuGroup
    {
      get
      {
        return CustomizationSection.MenuGroup;
      }
    }

    internal RibbonTabSourceCollection m_RibbonTabSources;
    public RibbonTabSourceCollection RibbonTabSources
    {
      get
      {
        return m_RibbonTabSources;
      }
    }

    internal RibbonPanelSourceCollection m_RibbonPanelSources;

    public RibbonPanelSourceCollection RibbonPanelSources
    {
      get
      {
        return m_RibbonPanelSources;
      }
    }

    public RibbonTabSelectorCollection RibbonTabSelectors
    {
      get { return null; }
    }


    public RibbonPanelSource FindPanel(string id)
    {
      return null;
    }

    public RibbonPanelSource FindPanelWithAlias(string ribbonPanelAlias)
    {
      return null;
    }


    public RibbonItem FindButton(string id)
    {
      return null;
    }

    public RibbonTabSource FindTab(string id)
    {
      return null;
    }
    public RibbonTabSource FindTabWithAlias(string ribbonTabAlias)
    {
      return null;
    }

    public void RemovePanel(RibbonPanelSource panelSource)
    {
    }

    public static RibbonPanelSource FindPanelSource(Collection<CustomizationSection> cuiFiles, string sMenuGroupName, string sId)
    {
      return null;
    }

    //override virtual
    public override void SetIsModified()
    {
    }


    protected override void PostProcess(ElementBase parent)
    {
    }

    internal unsafe RibbonPanelSource FindRibbonPanel(CFxString* sGUID)
    {
      WeakReference weakRef = null;
      if (m_RibbonPanelDictionary != null)
      {
        // The native string is copied into a managed string so it can serve as the dictionary key.
        string guidString = new string(CFxString.AsCharPtr(sGUID));
        if (m_RibbonPanelDictionary.ContainsKey(guidString) == true)
        {
          weakRef = null;
          m_RibbonPanelDictionary.TryGetValue(guidString, out weakRef);
          // The map holds weak references, so a panel collected since the last rebuild gives null
          // instead of being kept alive by the index.
          if (weakRef.IsAlive == true)
          {
            return (RibbonPanelSource)weakRef.Target;
          }
        }
        return null;
      }
      return null;
    }

    /// <summary>
    /// Keyed by panel ElementID and rebuilt in full by OnRibbonPanelsChanged; panels added through
    /// AddInternal stay absent until the next public panel change.
    /// </summary>
    internal Dictionary<string, WeakReference> m_RibbonPanelDictionary;

    /// <summary>
    /// Tab and panel-reference notifications only mark the parent modified; they leave the panel id
    /// map as it is.
    /// </summary>
    internal void OnRibbonTabAdded(RibbonTabSource tab) { OnRibbonChanged(); }
    internal void OnRibbonTabRemoved(int index) { OnRibbonChanged(); }
    internal void OnRibbonTabRemoved(RibbonTabSource tab) { OnRibbonChanged(); }
    internal void OnRibbonTabInsert(int index, RibbonTabSource tab) { OnRibbonChanged(); }

    internal void OnRibbonPanelAdded(RibbonPanelSource panel) { OnRibbonPanelsChanged(); }
    internal void OnRibbonPanelRemoved(int index) { OnRibbonPanelsChanged(); }
    internal void OnRibbonPanelRemoved(RibbonPanelSource panel) { OnRibbonPanelsChanged(); }
    internal void OnRibbonPanelInsert(int index, RibbonPanelSource panel) { OnRibbonPanelsChanged(); }

    internal void OnRibbonPanelReferenceAdded(RibbonTabSource tab, RibbonPanelSourceReference reference) { OnRibbonChanged(); }
    internal void OnRibbonPanelReferenceRemoved(int index, RibbonTabSource tab) { OnRibbonChanged(); }
    internal void OnRibbonPanelReferenceRemoved(RibbonTabSource tab, RibbonPanelSourceReference reference) { OnRibbonChanged(); }
    internal void OnRibbonPanelReferenceInsert(int index, RibbonTabSource tab, RibbonPanelSourceReference reference) { OnRibbonChanged(); }

    /// <summary>
    /// Re-indexes the panels by id, for FindRibbonPanel, and marks the menu group modified.
    /// </summary>
    private void OnRibbonPanelsChanged()
    {
      m_RibbonPanelDictionary.Clear();
      foreach (RibbonPanelSource panel in m_RibbonPanelSources)
      {
        if (panel.ElementID != null)
          m_RibbonPanelDictionary[panel.ElementID] = new WeakReference(panel);
      }
      OnRibbonChanged();
    }

    /// <summary>
    /// This root's own SetIsModified does nothing, so the change is reported to its menu group.
    /// </summary>
    private void OnRibbonChanged()
    {
      if (Parent != null)
        Parent.SetIsModified();
    }
  }
}
