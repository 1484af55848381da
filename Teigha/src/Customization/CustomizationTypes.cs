/*
 * Declares the enums, marker interfaces and collection types of the customization model. Enum
 * members take the values 0, 1, 2 and so on in declaration order, and the loader turns property
 * text such as LargeWithText into these members by name.
 */
namespace Teigha.Customization
{
  public enum ContainerCloneAction
  {
    InsertBefore,
    Add,
    ReplaceExisting
  }

  public enum MacroType
  {
    Any
  }

  public enum ToolbarOrient
  {
  }

  public enum RibbonButtonStyle
  {
    LargeWithText,
    LargeWithHorizontalText
  }

  public enum RibbonSplitButtonListStyle
  {
    Descriptive
  }

  public enum RibbonSplitButtonBehavior
  {
    DropDownFollow
  }

  public enum RibbonSeparatorStyle
  {
  }

  public enum RibbonFoldPanelItemSize
  {
    Large
  }

  public enum RibbonFoldPanelResizeStyle
  {
    DoNotResize
  }

  public enum RibbonRowPanelResizeStyle
  {
    DoNotResize
  }

  public enum RibbonPanelResizeStyle
  {
    CollapseLast
  }

  public enum RibbonImageSize
  {
  }

  public enum RibbonAutoHideMode
  {
    HidePanel
  }

  /// <summary>
  /// A flags enum: 0 means no lock mode is set, and LockAll is the single bit 1.
  /// </summary>
  [System.Flags]
  public enum RibbonLockModes
  {
    LockAll = 1
  }

  public enum TabWorkspaceBehavior
  {
    AddTabOnly
  }

  public enum ContextualTabDisplayType
  {
    Full
  }

  public enum GalleryDisplayMode
  {
    ComboBox
  }

  /// <summary>
  /// These interfaces declare no members and only mark the types that implement them.
  /// </summary>
  public interface IPropertyBag
  {
  }

  public interface IReference
  {
  }

  public interface IImageContainer
  {
  }

  public interface IShortcutKeyCombo
  {
  }

  /// <summary>
  /// An element that holds other elements.
  /// </summary>
  public interface ICustomizationContainer
  {
  }

  public class WorkspaceRibbonTabCollection : CustomizationCollection
  {
  }

  public class WSRibbonTabSourceReference : CustomizationElement
  {
  }
}
