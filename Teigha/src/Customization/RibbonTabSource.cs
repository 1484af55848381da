/*
 * Ribbon tab element pairing a native tab pointer with an ordered collection of panel-source
 * references and an alias collection, both created in the constructor. The reference collection
 * receives this tab as its owner and the RibbonRoot for notifications. Public edits to Items
 * therefore reach the root, which calls SetIsModified on its parent, while AddInternal fills the
 * collection without that call. KeyTip, WorkspaceBehavior and DisplayType read fixed values and
 * ignore writes.
 */
#region Imports

using System;
using System.Windows;

#endregion

namespace Teigha.Customization
{
  public partial class RibbonTabSource : RibbonItem, ICustomizationContainer
  {
    internal unsafe CFxUIRibbonTab* m_pImpl;
    internal unsafe CFxUIRibbonTab* getImpl()
    {
      return this.m_pImpl;
    }

    internal override unsafe CFxUIRibbonItem* getUIImpl()
    {
      return (CFxUIRibbonItem*)(m_pImpl);
    }

    internal unsafe RibbonTabSource(CFxUIRibbonTab* pRibbonTab, RibbonRoot root)
      : base(root)
    {
      m_pImpl = pRibbonTab;
      // Items and ContainerCollection both return this single collection.
      m_Coll = new RibbonPanelSourceReferenceCollection(this, root);
      m_Aliases = new AliasCollection();
    }

    internal RibbonPanelSourceReferenceCollection m_Coll;
    internal AliasCollection m_Aliases;

    internal void AddInternal(RibbonPanelSourceReference ribbonPanelSourceRef)
    {
      // Bypasses the root notification that the collection's public Add sends.
      m_Coll.AddInternal(ribbonPanelSourceRef);
    }

    public AliasCollection Aliases
    {
      get { return m_Aliases; }
    }

    public RibbonPanelSourceReferenceCollection Items
    {
      get
      {
        return m_Coll;
      }
    }


    public virtual CustomizationCollection ContainerCollection
    {
      get { return m_Coll; }
    }

    public string KeyTip
    {
      get { return null; }
      set {}
    }

    public TabWorkspaceBehavior WorkspaceBehavior
    {
      get { return TabWorkspaceBehavior.AddTabOnly; }
      set { }
    }

    public ContextualTabDisplayType DisplayType
    {
      get { return ContextualTabDisplayType.Full; }
      set {}
    }

    public RibbonPanelSourceReference Find(String id)
    {
      return null;
    }

    public override void FillPropertyBag(IPropertyBag bag)
    {
    }

    private void CopyProperties(RibbonItem source)
    {
    }

    public override void CopyFrom(RibbonItem source)
    {
      // Only an exact RibbonTabSource source is copied, and only Name and DefaultDisplay; panel
      // references and aliases stay as they were.
      if (source.GetType() == typeof(RibbonTabSource))
      {
        RibbonTabSource ribbonTabSource = (RibbonTabSource)source;

        Name = ribbonTabSource.Name;

        DefaultDisplay = ribbonTabSource.DefaultDisplay;
      }
    }

    public override void Replace(CustomizationElement element)
    {
    }



    protected override void PostProcess(ElementBase parent)
    {
    }
  }
}
