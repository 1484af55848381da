/*
 * Ribbon item hierarchy that holds a native item pointer. Each public property of RibbonItem
 * forwards get and set to an abstract internal accessor pair that subclasses implement, and Clone
 * goes through CloneItem. RibbonCommandItem adds a command parameter, a read-only command handler,
 * and native definition and handler-context pointers. RibbonMenuItem and ApplicationMenuItem build
 * on it through a null native pointer. Id, IsEnabled, IsVisible, Tag, IsToolTipEnabled, HasItems,
 * Items and MaxDescriptionLines return fixed values and keep nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Input;
using System.Windows.Media;

namespace Teigha.Windows
{
  public abstract class RibbonItem : ICloneable
  {
    internal unsafe CFxUIRibbonItem* m_pImpl;

    public unsafe RibbonItem()
    {
      // A null m_pImpl marks an item with no native ribbon item behind it. The internal
      // constructor binds one.
      m_pImpl = null;
    }

    internal unsafe RibbonItem(CFxUIRibbonItem* pImpl)
    {
      m_pImpl = pImpl;
    }

    /// <summary>
    /// Every concrete item must implement all of these accessors, since the public properties below
    /// call them directly with no fallback.
    /// </summary>
    internal abstract ImageSource GetImage();
    internal abstract void SetImage(ImageSource image);
    internal abstract ImageSource GetLargeImage();
    internal abstract void SetLargeImage(ImageSource image);
    [return: MarshalAs(UnmanagedType.U1)]
    internal abstract bool GetShowImage();
    internal abstract void SetShowImage([MarshalAs(UnmanagedType.U1)] bool showImage);
    [return: MarshalAs(UnmanagedType.U1)]
    internal abstract bool GetShowText();
    internal abstract void SetShowText([MarshalAs(UnmanagedType.U1)] bool showText);
    internal abstract RibbonItemSize GetRibbonSize();
    internal abstract void SetRibbonSize(RibbonItemSize size);
    internal abstract string GetText();
    internal abstract void SetText(string text);
    internal abstract object GetTooltip();
    internal abstract void SetTooltip(object tooltip);
    internal abstract object CloneItem();

    public ImageSource Image
    {
      get { return GetImage(); }
      set { SetImage(value); }
    }

    public ImageSource LargeImage
    {
      get { return GetLargeImage(); }
      set { SetLargeImage(value); }
    }

    public bool ShowImage
    {
      get { return GetShowImage(); }
      set { SetShowImage(value); }
    }

    public bool ShowText
    {
      get { return GetShowText(); }
      set { SetShowText(value); }
    }

    public RibbonItemSize Size
    {
      get { return GetRibbonSize(); }
      set { SetRibbonSize(value); }
    }

    public string Text
    {
      get { return GetText(); }
      set { SetText(value); }
    }

    public object ToolTip
    {
      get { return GetTooltip(); }
      set { SetTooltip(value); }
    }

    /// <summary>
    /// Reads return null and the setter discards the value, so an Id cannot be used to find an item
    /// later.
    /// </summary>
    public string Id
    {
      get { return null; }
      set { }
    }

    /// <summary>
    /// Always reports enabled, and setting false changes nothing that is read back.
    /// </summary>
    public bool IsEnabled
    {
      get { return true; }
      set { }
    }

    public bool IsVisible
    {
      get { return true; }
      set { }
    }

    public object Tag
    {
      get { return null; }
      set { }
    }

    public bool IsToolTipEnabled
    {
      get { return true; }
      set { }
    }

    /// <summary>
    /// Virtual so subclasses can replace cloning. By default the copy comes from the subclass's
    /// CloneItem.
    /// </summary>
    public virtual object Clone()
    {
      return CloneItem();
    }
  }

  public abstract class RibbonCommandItem : RibbonItem
  {
    internal object m_CommandParameter;
    internal ICommand m_CommandHandler;
    /// <summary>
    /// Native definition and handler-context pointers. Neither constructor here assigns them.
    /// </summary>
    internal unsafe CFxUIItemDefinition* m_Def;
    internal unsafe CFxRibbonItemHandlerContext* m_pItemHandler;

    internal unsafe RibbonCommandItem(CFxUIRibbonItem* pImpl)
      : base(pImpl)
    {
      // Both start null. CommandHandler has no setter, so only code inside the assembly can supply
      // a handler, through m_CommandHandler.
      m_CommandHandler = null;
      m_CommandParameter = null;
    }

    public object CommandParameter
    {
      get { return m_CommandParameter; }
      set { m_CommandParameter = value; }
    }

    public ICommand CommandHandler
    {
      get { return m_CommandHandler; }
    }
  }

  public abstract class RibbonMenuItem : RibbonCommandItem
  {
    /// <summary>
    /// Passing null leaves the item without a native counterpart, so a menu item created from
    /// managed code starts unbound.
    /// </summary>
    public unsafe RibbonMenuItem()
      : base(null)
    {
    }

    /// <summary>
    /// Reports false and Items returns null, so code that enumerates menu children must null-check
    /// Items.
    /// </summary>
    public bool HasItems
    {
      get { return false; }
    }

    public RibbonItemCollection Items
    {
      get { return null; }
    }
  }

  public abstract class ApplicationMenuItem : RibbonMenuItem
  {
    /// <summary>
    /// Public string key "AppearsOnTop", shared by all application menu items.
    /// </summary>
    public static readonly string AppearsOnTop = "AppearsOnTop";

    public ApplicationMenuItem()
    {
    }

    /// <summary>
    /// Reads return 0 and assignments are dropped.
    /// </summary>
    public int MaxDescriptionLines
    {
      get { return 0; }
      set { }
    }
  }
}
