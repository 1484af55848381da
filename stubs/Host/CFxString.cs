// Stand-in for the CAD host's native string: a NUL-terminated UTF-16 buffer that it owns.
using System;
using System.Runtime.InteropServices;

public unsafe struct CFxString
{
    private IntPtr m_Buffer;

    public CFxString(string text)
    {
        m_Buffer = Marshal.StringToHGlobalUni(text);
    }

    /// <summary>The text, NUL-terminated.</summary>
    public char* igb()
    {
        return (char*)m_Buffer;
    }

    public static char* AsCharPtr(CFxString* s)
    {
        return s->igb();
    }
}
