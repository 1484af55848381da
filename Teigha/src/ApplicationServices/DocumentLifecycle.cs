using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.ApplicationServices
{
  public sealed partial class Document
  {
    /// <summary>
    /// One wrapper per native document, so that events subscribed on a wrapper read from
    /// MdiActiveDocument reach the wrapper that the next read returns.
    /// </summary>
    private static readonly Dictionary<IntPtr, Document> s_Wrappers = new Dictionary<IntPtr, Document>();

    private Document(IntPtr unmanagedObject) : base(unmanagedObject, false)
    {
    }

    internal static unsafe Document Create(CFxDocument* pDoc)
    {
      Document doc;
      if (!s_Wrappers.TryGetValue((IntPtr) pDoc, out doc))
      {
        doc = new Document((IntPtr) pDoc);
        s_Wrappers.Add((IntPtr) pDoc, doc);
      }
      return doc;
    }

    /// <summary>
    /// Two wrappers are equal when they wrap the same native document.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      Document doc = obj as Document;
      return doc != null && doc.UnmanagedObject == UnmanagedObject;
    }

    public override int GetHashCode()
    {
      return UnmanagedObject.GetHashCode();
    }

    /// <summary>
    /// Gets the database of this document's drawing.
    /// </summary>
    public unsafe Teigha.DatabaseServices.Database Database
    {
      get { return NativeHost.DocumentDatabase(GetImpObj()); }
    }

    internal void AddDatabaseReactor()
    {
      m_bDbReactorAttached = true;
    }

    /// <summary>
    /// Closes the document, saving its drawing to fileName first unless discard is set. The
    /// document leaves the collection; if it was the active one, the last open document becomes
    /// active. When the host cannot close it, CloseAborted is raised and the document stays open.
    /// </summary>
    internal unsafe void CloseInternal([MarshalAs(UnmanagedType.U1)] bool discard, string fileName)
    {
      DocumentCollection docs = Core.Application.DocumentManager;
      raise_BeginDocumentClose(this, new DocumentBeginCloseEventArgs());
      raise_CloseWillStart(this, EventArgs.Empty);
      docs.raise_DocumentToBeDestroyed(docs, new DocumentCollectionEventArgs(this));
      string closedName;
      try
      {
        closedName = NativeHost.CloseDocument(GetImpObj(), discard ? null : fileName);
      }
      catch
      {
        raise_CloseAborted(this, EventArgs.Empty);
        throw;
      }
      s_Wrappers.Remove(UnmanagedObject);
      docs.raise_DocumentDestroyed(docs, new DocumentDestroyedEventArgs(closedName));
      int count = NativeHost.DocumentCount();
      if (docs.MdiActiveDocument == null && count > 0)
        docs.Activate(Create(NativeHost.DocumentAt(count - 1)));
    }
  }

  public sealed partial class DocumentCollection
  {
    /// <summary>
    /// Creates a document with a new drawing (from the template, when that file exists) and makes
    /// it the active one.
    /// </summary>
    internal unsafe Document Add(string templateName)
    {
      raise_DocumentCreateStarted(this, new DocumentCollectionEventArgs(null));
      Document doc = Document.Create(NativeHost.NewDocument(templateName));
      raise_DocumentCreated(this, new DocumentCollectionEventArgs(doc));
      Activate(doc);
      return doc;
    }

    /// <summary>
    /// Opens the drawing file as a new document and makes it the active one. The document that is
    /// active when the open starts gets BeginDwgOpen and EndDwgOpen. A file that cannot be read
    /// throws, after DocumentCreationCanceled.
    /// </summary>
    internal unsafe Document Open(string fileName, [MarshalAs(UnmanagedType.I1)] bool forReadOnly, string password)
    {
      Document current = MdiActiveDocument;
      if (current != null)
        current.raise_BeginDwgOpen(current, new DrawingOpenEventArgs(fileName));
      raise_DocumentCreateStarted(this, new DocumentCollectionEventArgs(null));
      Document doc;
      try
      {
        doc = Document.Create(NativeHost.OpenDocument(fileName, forReadOnly, password));
      }
      catch
      {
        raise_DocumentCreationCanceled(this, new DocumentCollectionEventArgs(null));
        throw;
      }
      if (current != null)
        current.raise_EndDwgOpen(current, new DrawingOpenEventArgs(fileName));
      raise_DocumentCreated(this, new DocumentCollectionEventArgs(doc));
      Activate(doc);
      return doc;
    }

    /// <summary>
    /// Closes every open document without saving.
    /// </summary>
    internal void CloseAll()
    {
      Document[] docs = new Document[Count];
      CopyTo(docs, 0);
      foreach (Document doc in docs)
        doc.CloseAndDiscard();
    }

    internal unsafe void Activate(Document doc)
    {
      Document current = MdiActiveDocument;
      if (current != null && !current.Equals(doc))
        raise_DocumentToBeDeactivated(this, new DocumentCollectionEventArgs(current));
      DocumentCollectionEventArgs e = new DocumentCollectionEventArgs(doc);
      raise_DocumentToBeActivated(this, e);
      NativeHost.ActivateDocument(doc.GetImpObj());
      raise_DocumentActivated(this, e);
      raise_DocumentBecameCurrent(this, e);
    }
  }

  /// <summary>
  /// Walks the host's open documents in their order.
  /// </summary>
  internal partial class DocumentIterator
  {
    public DocumentIterator()
    {
      this.m_pos = -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      if (this.m_pos < NativeHost.DocumentCount())
        this.m_pos++;
      return this.m_pos < NativeHost.DocumentCount();
    }

    public virtual unsafe object Current
    {
      get { return Document.Create(NativeHost.DocumentAt(this.m_pos)); }
    }
  }

  public sealed partial class DocumentLock
  {
    /// <summary>
    /// Takes over the lock that Document.LockDocument has set.
    /// </summary>
    internal DocumentLock(Document doc)
    {
      DocumentCollection docs = Core.Application.DocumentManager;
      docs.raise_DocumentLockModeWillChange(docs, new DocumentLockModeWillChangeEventArgs(doc));
      this.m_pDoc = doc;
      this.m_bLockedByThis = true;
      docs.raise_DocumentLockModeChanged(docs, new DocumentLockModeChangedEventArgs(doc));
    }

    /// <summary>
    /// Unlocks the document once; later calls do nothing.
    /// </summary>
    private void ReleaseLock()
    {
      if (!this.m_bLockedByThis)
        return;
      DocumentCollection docs = Core.Application.DocumentManager;
      docs.raise_DocumentLockModeWillChange(docs, new DocumentLockModeWillChangeEventArgs(this.m_pDoc));
      this.m_pDoc.SetLocked(false);
      this.m_bLockedByThis = false;
      docs.raise_DocumentLockModeChanged(docs, new DocumentLockModeChangedEventArgs(this.m_pDoc));
    }
  }

  public enum DocumentLockMode
  {
    None
  }

  /// <summary>
  /// A context-menu extension; Application accepts and drops them.
  /// </summary>
  public class ContextMenuExtension
  {
  }
}
