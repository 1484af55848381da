using System;
using System.Windows.Controls;
using System.Windows;  // For Orientation

using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.DatabaseServices;
using System.Linq;

namespace Teigha.Customization
{
  /// <summary>
  /// Workspace view of the ribbon: which tabs show and how the panel hides, locks and titles
  /// panels.
  /// </summary>
  public class WSRibbonRoot : CustomizationElement
  {
    public WSRibbonRoot()
    {
    }



    public WorkspaceRibbonTabCollection WorkspaceTabs
    {
      // Summary:
      //  Gets the ribbon tabs in the ribbon workspace
      get{ return null;}
    }

    // Summary:
    //  Gets and sets how the panel of the ribbon UI is hidden
    public RibbonAutoHideMode AutoHideMode { get{return RibbonAutoHideMode.HidePanel;} set{} }

    // Summary:
    //  Gets and sets which aspects of the application's ribbon UI are locked
    public RibbonLockModes LockMode { get{return RibbonLockModes.LockAll;} set{} }

    // Summary:
    //  Gets and sets whether to show titles of panels on ribbon tabs when the UI orientation is horizontal
    public bool ShowPanelTitleInHorizontalOrientation { get { return false; } set { } }

    // Summary:
    //  Gets and sets whether to show titles of panels on ribbon tabs when the UI orientation is vertical
    public bool ShowPanelTitleInVerticalOrientation { get { return false; } set { } }

    /// <summary>
    /// Returns null, so callers must check the result before use.
    /// </summary>
    public WSRibbonRoot Clone() { return null; }

    private void CopyProperties(WSRibbonRoot item) { }

    // Summary:
    //  Copies from an existing WSRibbonRoot element
    // Remarks:
    //  This method copies the contents of the WSRibbonRoot element referenced through the item parameter into the current element
    // Parameters:
    //  item - Reference to a WSRibbonRoot element whose content will be copied
    public virtual void CopyFrom(WSRibbonRoot item) { }

    public override void Replace(CustomizationElement element) { }

    /// <summary>
    /// Looks up a tab reference by menu group name and id; null means no match.
    /// </summary>
    public WSRibbonTabSourceReference FindTabReference(string sMenuGroupName, string id) { return null; }
    protected void Clear() { }

    protected override void PostProcess(ElementBase parent) { }
  }

  /// <summary>
  /// Helpers for ribbon workspace data and for ids qualified with a menu group name.
  /// </summary>
  public static class RibbonUtil
  {
    // Summary:
    //  This method read a WSRibbonRoot element from a string of ribbon workspace data.
    public static WSRibbonRoot ReadRibbonWorkspaceData(string sXml) { return null; }

    // Summary:
    //  This method write a WSRibbonRoot element to a string of ribbon workspace data.
    public static string WriteRibbonWorkspaceData(WSRibbonRoot wsRibbonRoot) { return null; }

    /// <summary>
    /// Builds a qualified id from a menu group name and an id; ExtractId and ExtractMenuGroupName
    /// take it apart again.
    /// </summary>
    public static string FormatId(string sMenuGroupName, string sId) { return null; }
    /// <summary>
    /// Gives the split parts through its out parameters; like ExtractId and ExtractMenuGroupName,
    /// it finds none.
    /// </summary>
    public static void SplitId(string sQualifiedId, out string sMenuGroupName, out string sIdPart) { sMenuGroupName = null; sIdPart = null; }
    public static string ExtractId(string sQualifiedId) { return null; }
    public static string ExtractMenuGroupName(string sQualifiedId) { return null; }

    //
    // Summary:
    //  Checks if the given string id is qualified with a menugroup name.
    // Parameters:
    //  sQualifiedId- The qualified id to check for, which might be qualified with the menugroup.
    public static bool HasMenuGroup(string sQualifiedId) { return false; }

    // Summary:
    //  Returns true, if both AliasCollections are equal, else it returns false.
    public static bool IsEqual(AliasCollection aliases, AliasCollection aliases2) { return false; }

    // Summary:
    //  Determines the RibbonSplitButtonBehavior, based on the SplitButton properties IsSplit and IsSynchronizedWithCurrentItem
    // Parameters:
    //  isSplit
    //    The IsSplit property of the ribbon control.
    //  isSynchronizedWithCurrentItem
    //    The isSynchronizedWithCurrentItem property of the ribbon control.
    // Returns:
    //  The corresponding RibbonSplitButtonBehavior enum
    private static RibbonSplitButtonBehavior GetSplitButtonBehavior(Boolean isSplit, Boolean isSynchronizedWithCurrentItem)
    {
      // Returns DropDownFollow for every combination of the two flags.
      return RibbonSplitButtonBehavior.DropDownFollow;
    }

    // Summary:
    //  Determines the RibbonButtonStyle for a control, that can contain a text and has the given RibbonItemSize.
    // Remarks:
    //  Applies to a Button or SplitButton.
    // Parameters:
    //  bShowText
    //    True, if there is a text attached to a button, else False.
    //  size
    //    The RibbonItemSize of the Button.
    //  orientation
    //    The current UI orientation.
    // Returns:
    //  The corresponding RibbonButtonStyle
    private static RibbonButtonStyle GetButtonStyle(Boolean bShowText, RibbonItemSize size, Orientation orientation)
    {
      // Returns LargeWithText whatever the text flag, size or orientation.
      return RibbonButtonStyle.LargeWithText;
    }

    // Summary:
    //  Determines the RibbonButtonStyle for a control that can contain a text, and has the given RibbonImageSize.
    // Remarks:
    //  Applies to a ComboBox.
    // Parameters:
    //  bShowText
    //    True if there is a text attached to a control, else False.
    //  size
    //    The RibbonImageSize of a control.
    //  orientation
    //    The current UI orientation.
    private static RibbonButtonStyle GetButtonStyle(Boolean bShowText, RibbonImageSize size, Orientation orientation)
    {
      // Same result as the RibbonItemSize overload, LargeWithText, for every input.
      return RibbonButtonStyle.LargeWithText;
    }

    /// <summary>
    /// Assigns sID to child within cs under parent.
    /// </summary>
    public static void IssueElementID(CustomizationSection cs, CustomizationElement parent, CustomizationElement child, string sID)
    {
    }

    /// <summary>
    /// Gives item a unique id taken from custSection, starting with sPrefix.
    /// </summary>
    public static void IssueUIDFromCustomizationSection(CustomizationSection custSection, CustomizationElement item, string sPrefix)
    {
    }

  }
}
