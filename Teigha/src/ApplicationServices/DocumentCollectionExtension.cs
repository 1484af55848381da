/*
 * Null-tolerant extension wrappers over DocumentCollection: each forwards to the collection's own
 * Add, Open or CloseAll when the collection exists, and otherwise returns null or does nothing
 * instead of throwing.
 */
using System.Runtime.InteropServices;

namespace Teigha.ApplicationServices
{
  public static class DocumentCollectionExtension
  {
    public static Document Add(this DocumentCollection docs, string templateName)
    {
      if (docs != null)
        return docs.Add(templateName);
      else
        return null;
    }

    /// <summary>
    /// Arguments pass through unchanged, so callers must still check for a null Document when the
    /// collection itself may be null.
    /// </summary>
    public static Document Open(this DocumentCollection docs, string fileName, [MarshalAs(UnmanagedType.U1)] bool forReadOnly, string password)
    {
      if (docs != null)
        return docs.Open(fileName, forReadOnly, password);
      else
        return null;
    }

    public static Document Open(this DocumentCollection docs, string fileName, [MarshalAs(UnmanagedType.U1)] bool forReadOnly)
    {
      if (docs != null)
        return docs.Open(fileName, forReadOnly);
      else
        return null;
    }

    public static Document Open(this DocumentCollection docs, string filename)
    {
      if (docs != null)
        return docs.Open(filename);
      else
        return null;
    }

    public static void CloseAll(this DocumentCollection docs)
    {
      if (docs != null)
        docs.CloseAll();
    }
  }
}
