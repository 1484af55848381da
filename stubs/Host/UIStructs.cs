// Stand-ins for the CAD host's native customization and ribbon objects, held by pointer by
// Teigha.Windows and Teigha.Customization. Every one has the same layout: one field, a handle to
// the CFxUIObject that holds its data, so a pointer to one kind may be cast to another, as the
// native up-casts to CFxUIRibbonItem do.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>The data of one native customization object: its kind, its named values and its children.</summary>
public sealed unsafe class CFxUIObject
{
    private readonly Dictionary<string, string> m_Values = new Dictionary<string, string>();
    public readonly string Kind;
    /// <summary>The native objects below this one, in order.</summary>
    public readonly List<IntPtr> Children = new List<IntPtr>();

    public CFxUIObject(string kind)
    {
        Kind = kind;
    }

    /// <summary>The value named name, or null when it has none.</summary>
    public string this[string name]
    {
        get { string value; return m_Values.TryGetValue(name, out value) ? value : null; }
        set { m_Values[name] = value; }
    }

    /// <summary>Makes a native object for this data; it lives as long as the host.</summary>
    public IntPtr Create()
    {
        IntPtr p = Marshal.AllocHGlobal(IntPtr.Size);
        Marshal.WriteIntPtr(p, GCHandle.ToIntPtr(GCHandle.Alloc(this)));
        return p;
    }

    /// <summary>The data of the native object p, of any CFxUI kind.</summary>
    public static CFxUIObject Of(void* p)
    {
        return (CFxUIObject)GCHandle.FromIntPtr(*(IntPtr*)p).Target;
    }
}

public struct CFxUIGroup { private IntPtr m_Object; }
public struct CFxUIItemDefinition { private IntPtr m_Object; }
public struct CFxUIItemDefinitionCollection { private IntPtr m_Object; }
public struct CFxUIAccelerator { private IntPtr m_Object; }
public struct CFxUIAcceleratorsCollection { private IntPtr m_Object; }
public struct CFxUIDoubleClickAction { private IntPtr m_Object; }
public struct CFxUIMenuItem { private IntPtr m_Object; }
public struct CFxUIMenuItemCollection { private IntPtr m_Object; }
public struct CFxUIToolbarItem { private IntPtr m_Object; }
public struct CFxUIRibbonItem { private IntPtr m_Object; }
public struct CFxUIRibbonButton { private IntPtr m_Object; }
public struct CFxUIRibbonCommandButton { private IntPtr m_Object; }
public struct CFxUIRibbonSplitButton { private IntPtr m_Object; }
public struct CFxUIRibbonRowItem { private IntPtr m_Object; }
public struct CFxUIRibbonRow { private IntPtr m_Object; }
public struct CFxUIRibbonRowPanel { private IntPtr m_Object; }
public struct CFxUIRibbonPanel { private IntPtr m_Object; }
public struct CFxUIRibbonTab { private IntPtr m_Object; }
