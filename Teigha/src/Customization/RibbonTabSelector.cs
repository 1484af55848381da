/*
 * Ribbon item created with no parent that offers a rule string, a list of tab ids and id-based
 * list edits. Rule, RibbonSelectorTabs, Tabs and GetUIDPrefix return null, and Contains, Append,
 * Remove and Insert return false for every id. The copy, replace, post-process and property-bag
 * overrides change nothing.
 */
#region Imports

using System;

#endregion

namespace Teigha.Customization
{
  public class RibbonTabSelector : RibbonItem
  {
    public RibbonTabSelector()
      : base(null)
    {
    }

    public string Rule
    {
      get { return null; }
      set { }
    }

    protected string RibbonSelectorTabs
    {
      get { return null; }
      set { }
    }

    public string[] Tabs
    {
      get { return null; }
    }

    private void CopyProperties(RibbonItem source)
    {
    }


    public override void CopyFrom(RibbonItem source)
    {
    }

    public override void Replace(CustomizationElement element)
    {
    }


    public bool Contains(string sId)
    {
      return false;
    }

    public bool Append(String sId)
    {
      return false;
    }

    public bool Remove(String sId)
    {
      return false;
    }

    public bool Insert(String sId, String sInsertBefore)
    {
      return false;
    }

    protected override void PostProcess(ElementBase parent)
    {
    }

    protected override string GetUIDPrefix()
    {
      return null;
    }

    public override void FillPropertyBag(IPropertyBag bag)
    {
    }
  }
}
