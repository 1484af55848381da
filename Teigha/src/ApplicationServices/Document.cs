/*
 * Connects managed document objects to native documents that are reached through pointers and
 * NativeHost calls. Each Document event's add and remove accessors keep a per-document subscriber
 * count in a shared static dictionary. Internal raise_ methods invoke the stored delegates.
 * DocumentCollection's events do no such counting. The collection enumerates through a new
 * DocumentIterator each time, and both Count and CopyTo walk that enumeration to its end and then
 * dispose it. Several members return fixed answers instead of state. The small types at the end
 * wrap a window handle for WinForms and copy or release native values in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;
using Teigha.Runtime;

namespace Teigha.ApplicationServices
{
  public sealed partial class Document : DisposableWrapper
  {
    /// <summary>
    /// Static map from a document to the number of event subscriptions currently registered on it.
    /// It is created lazily by either AddEventReference or RemoveEventReference. Keys are compared
    /// with a MyCompare instance rather than default equality. While a document's count is above
    /// zero, the dictionary holds a strong reference to it, so that wrapper stays reachable.
    /// </summary>
    internal static Dictionary<Document, int> m_pEventDocs = null;
    /// <summary>
    /// Gets the Editor object containing the functions for prompting the user.
    /// </summary>
    /// <value>The Editor object.</value>

    public Teigha.EditorInput.Editor Editor
    {
      // Each read builds a new Editor around this document, so two reads give two distinct Editor
      // instances.
      get { return new Teigha.EditorInput.Editor(this); }
    }

    /// <summary>
    /// Gets the GraphicsManager object for this document.
    /// </summary>
    /// <value>The GraphicsManager object for this document.</value>

    public Teigha.GraphicsSystem.Manager GraphicsManager
    {
      get
      {
        // A new Manager is constructed on every read and is not tied to this document by anything
        // in this getter.
        return new Teigha.GraphicsSystem.Manager();
      }
    }

    /// <summary>
    /// Gets the read-only state of the document.
    /// </summary>
    /// <value>False in all cases.</value>

    public bool IsReadOnly
    {
      get
      {
        // Constant result: it does not consult the lock flag or any native state.
        return false;
      }
    }

    /// <summary>
    /// Backing store for UserData. It stays null until the first UserData read.
    /// </summary>
    private Hashtable m_userData;

    /// <summary>
    /// Gets the user-defined data associated with this document.
    /// </summary>
    /// <value>The user-defined data associated with this document.</value>

    public Hashtable UserData
    {
      get
      {
        // The table is created on first access and then reused, so every caller after that shares
        // and mutates the same Hashtable.
        if (null == m_userData)
        {
          m_userData = new Hashtable();
        }
        return m_userData;
      }
    }
    /// <summary>
    /// Occurs when the document is about to close.
    /// </summary>

    public event DocumentBeginCloseEventHandler BeginDocumentClose
    {
      add
      {
        // Every add bumps this document's count in m_pEventDocs before combining. Delegate.Combine
        // with a null field simply returns value, so the first subscriber becomes the whole list.
        AddEventReference(this);
        m_pBeginDocumentClose = (DocumentBeginCloseEventHandler)System.Delegate.Combine(m_pBeginDocumentClose, value);
      }
      remove
      {
        // Delegate.Remove returns null once the last handler is taken out. That is why every
        // raise_ method checks for null before invoking. The count in m_pEventDocs is decremented
        // after the delegate list is updated.
        m_pBeginDocumentClose = (DocumentBeginCloseEventHandler)System.Delegate.Remove(m_pBeginDocumentClose, value);
        RemoveEventReference(this);
      }
    }

    internal void raise_BeginDocumentClose(object sender, DocumentBeginCloseEventArgs e)
    {
      // The field is null when nobody is subscribed, so without this check the raise would throw
      // NullReferenceException. Handlers run synchronously in subscription order, and an exception
      // from one of them stops the rest.
      if (m_pBeginDocumentClose != null)
      {
        m_pBeginDocumentClose(sender, e);
      }
    }
    private DocumentBeginCloseEventHandler m_pBeginDocumentClose;

    /// <summary>
    /// Occurs when a drawing is about to be opened.
    /// </summary>

    public event DrawingOpenEventHandler BeginDwgOpen
    {
      add
      {
        AddEventReference(this);
        // Same counting pattern as BeginDocumentClose. Each event on Document adds one to the
        // shared per-document count on add and removes one on remove.
        m_pBeginDwgOpen = (DrawingOpenEventHandler)System.Delegate.Combine(m_pBeginDwgOpen, value);
      }
      remove
      {
        m_pBeginDwgOpen = (DrawingOpenEventHandler)System.Delegate.Remove(m_pBeginDwgOpen, value);
        RemoveEventReference(this);
      }
    }

    internal void raise_BeginDwgOpen(object sender, DrawingOpenEventArgs e)
    {
      if (m_pBeginDwgOpen != null)
      {
        m_pBeginDwgOpen(sender, e);
      }
    }
    private DrawingOpenEventHandler m_pBeginDwgOpen;

    /// <summary>
    /// Occurs when a drawing has finished being opened.
    /// </summary>

    public event DrawingOpenEventHandler EndDwgOpen
    {
      add
      {
        AddEventReference(this);
        m_pEndDwgOpen = (DrawingOpenEventHandler)System.Delegate.Combine(m_pEndDwgOpen, value);
      }
      remove
      {
        m_pEndDwgOpen = (DrawingOpenEventHandler)System.Delegate.Remove(m_pEndDwgOpen, value);
        RemoveEventReference(this);
      }
    }

    internal void raise_EndDwgOpen(object sender, DrawingOpenEventArgs e)
    {
      if (m_pEndDwgOpen != null)
      {
        m_pEndDwgOpen(sender, e);
      }
    }
    private DrawingOpenEventHandler m_pEndDwgOpen;

    /// <summary>
    /// Occurs when closing the document is aborted.
    /// </summary>

    public event System.EventHandler CloseAborted
    {
      add
      {
        AddEventReference(this);
        m_pCloseAborted = (EventHandler)System.Delegate.Combine(m_pCloseAborted, value);
      }
      remove
      {
        m_pCloseAborted = (EventHandler)System.Delegate.Remove(m_pCloseAborted, value);
        RemoveEventReference(this);
      }
    }

    internal void raise_CloseAborted(object sender, System.EventArgs e)
    {
      if (m_pCloseAborted != null)
      {
        m_pCloseAborted(sender, e);
      }
    }
    private System.EventHandler m_pCloseAborted;

    /// <summary>
    /// Occurs when the document is about to close.
    /// </summary>

    public event System.EventHandler CloseWillStart
    {
      add
      {
        AddEventReference(this);
        m_pCloseWillStart = (EventHandler)System.Delegate.Combine(m_pCloseWillStart, value);
      }
      remove
      {
        m_pCloseWillStart = (EventHandler)System.Delegate.Remove(m_pCloseWillStart, value);
        RemoveEventReference(this);
      }
    }

    internal void raise_CloseWillStart(object sender, System.EventArgs e)
    {
      if (m_pCloseWillStart != null)
      {
        m_pCloseWillStart(sender, e);
      }
    }
    private System.EventHandler m_pCloseWillStart;

    /// <summary>
    /// Occurs when a running command is cancelled by the user.
    /// </summary>

    public event CommandEventHandler CommandCancelled
    {
      add
      {
        AddEventReference(this);
        m_pCommandCancelled = (CommandEventHandler)System.Delegate.Combine(m_pCommandCancelled, value);
      }
      remove
      {
        m_pCommandCancelled = (CommandEventHandler)System.Delegate.Remove(m_pCommandCancelled, value);
        RemoveEventReference(this);
      }
    }

    internal void raise_CommandCancelled(object sender, CommandEventArgs e)
    {
      if (m_pCommandCancelled != null)
      {
        m_pCommandCancelled(sender, e);
      }
    }
    private CommandEventHandler m_pCommandCancelled;

    /// <summary>
    /// Occurs after a command has been completed.
    /// </summary>

    public event CommandEventHandler CommandEnded
    {
      add
      {
        AddEventReference(this);
        m_pCommandEnded = (CommandEventHandler)System.Delegate.Combine(m_pCommandEnded, value);
      }
      remove
      {
        m_pCommandEnded = (CommandEventHandler)System.Delegate.Remove(m_pCommandEnded, value);
        RemoveEventReference(this);
      }
    }

    internal void raise_CommandEnded(object sender, CommandEventArgs e)
    {
      if (m_pCommandEnded != null)
      {
        m_pCommandEnded(sender, e);
      }
    }
    private CommandEventHandler m_pCommandEnded;

    /// <summary>
    /// Occurs when a running command fails.
    /// </summary>

    public event CommandEventHandler CommandFailed
    {
      add
      {
        AddEventReference(this);
        m_pCommandFailed = (CommandEventHandler)System.Delegate.Combine(m_pCommandFailed, value);
      }
      remove
      {
        m_pCommandFailed = (CommandEventHandler)System.Delegate.Remove(m_pCommandFailed, value);
        RemoveEventReference(this);
      }
    }

    internal void raise_CommandFailed(object sender, CommandEventArgs e)
    {
      if (m_pCommandFailed != null)
      {
        m_pCommandFailed(sender, e);
      }
    }
    private CommandEventHandler m_pCommandFailed;

    /// <summary>
    /// Occurs before a command is started or restarted.
    /// </summary>

    public event CommandEventHandler CommandWillStart
    {
      add
      {
        AddEventReference(this);
        m_pCommandWillStart = (CommandEventHandler)System.Delegate.Combine(m_pCommandWillStart, value);
      }
      remove
      {
        m_pCommandWillStart = (CommandEventHandler)System.Delegate.Remove(m_pCommandWillStart, value);
        RemoveEventReference(this);
      }
    }

    internal void raise_CommandWillStart(object sender, CommandEventArgs e)
    {
      if (m_pCommandWillStart != null)
      {
        m_pCommandWillStart(sender, e);
      }
    }
    private CommandEventHandler m_pCommandWillStart;

    /// <summary>
    /// Occurs when the implied selection changes.
    /// </summary>

    public event System.EventHandler ImpliedSelectionChanged
    {
      add
      {
        AddEventReference(this);
        m_pImpliedSelectionChanged = (EventHandler)System.Delegate.Combine(m_pImpliedSelectionChanged, value);
      }
      remove
      {
        m_pImpliedSelectionChanged = (EventHandler)System.Delegate.Remove(m_pImpliedSelectionChanged, value);
        RemoveEventReference(this);
      }
    }

    internal void raise_ImpliedSelectionChanged(object sender, System.EventArgs e)
    {
      if (m_pImpliedSelectionChanged != null)
      {
        m_pImpliedSelectionChanged(sender, e);
      }
    }
    private System.EventHandler m_pImpliedSelectionChanged;

    /// <summary>
    /// Occurs when a running LISP expression is cancelled by the user.
    /// </summary>

    public event System.EventHandler LispCancelled
    {
      add
      {
        AddEventReference(this);
        m_pLispCancelled = (EventHandler)System.Delegate.Combine(m_pLispCancelled, value);
      }
      remove
      {
        m_pLispCancelled = (EventHandler)System.Delegate.Remove(m_pLispCancelled, value);
        RemoveEventReference(this);
      }
    }

    internal void raise_LispCancelled(object sender, System.EventArgs e)
    {
      if (m_pLispCancelled != null)
      {
        m_pLispCancelled(sender, e);
      }
    }
    private System.EventHandler m_pLispCancelled;

    /// <summary>
    /// Occurs after a LISP expression finishes executing.
    /// </summary>

    public event System.EventHandler LispEnded
    {
      add
      {
        AddEventReference(this);
        m_pLispEnded = (EventHandler)System.Delegate.Combine(m_pLispEnded, value);
      }
      remove
      {
        m_pLispEnded = (EventHandler)System.Delegate.Remove(m_pLispEnded, value);
        RemoveEventReference(this);
      }
    }

    internal void raise_LispEnded(object sender, System.EventArgs e)
    {
      if (m_pLispEnded != null)
      {
        m_pLispEnded(sender, e);
      }
    }
    private System.EventHandler m_pLispEnded;

    /// <summary>
    /// Occurs before a LISP expression is executed.
    /// </summary>

    public event LispWillStartEventHandler LispWillStart
    {
      add
      {
        AddEventReference(this);
        m_pLispWillStart = (LispWillStartEventHandler)System.Delegate.Combine(m_pLispWillStart, value);
      }
      remove
      {
        m_pLispWillStart = (LispWillStartEventHandler)System.Delegate.Remove(m_pLispWillStart, value);
        RemoveEventReference(this);
      }
    }

    internal void raise_LispWillStart(object sender, LispWillStartEventArgs e)
    {
      if (m_pLispWillStart != null)
      {
        m_pLispWillStart(sender, e);
      }
    }
    private LispWillStartEventHandler m_pLispWillStart;

    /// <summary>
    /// Occurs when the user enters an unknown command.
    /// </summary>

    public event UnknownCommandEventHandler UnknownCommand
    {
      add
      {
        AddEventReference(this);
        m_pUnknownCommand = (UnknownCommandEventHandler)System.Delegate.Combine(m_pUnknownCommand, value);
      }
      remove
      {
        m_pUnknownCommand = (UnknownCommandEventHandler)System.Delegate.Remove(m_pUnknownCommand, value);
        RemoveEventReference(this);
      }
    }

    internal void raise_UnknownCommand(object sender, UnknownCommandEventArgs e)
    {
      if (m_pUnknownCommand != null)
      {
        m_pUnknownCommand(sender, e);
      }
    }
    private UnknownCommandEventHandler m_pUnknownCommand;


    /// <summary>
    /// Pointer to a native command reactor object. This type only declares it; the code shown never
    /// allocates or frees it.
    /// </summary>
    internal unsafe OdMgdCmdReactor* m_EditorReactor;

    /// <summary>
    /// Pointer to a native document-lock reactor object. It is held here alongside m_EditorReactor
    /// and is not set by the code shown.
    /// </summary>
    internal unsafe CFxDocLockReactor* m_DocLockReactor;

    internal unsafe CFxDocument* GetImpObj()
    {
      // Reinterprets the wrapper's unmanaged pointer as the native document type. The result is
      // only as valid as UnmanagedObject itself.
      return (CFxDocument*)UnmanagedObject.ToPointer();
    }

    internal ArrayList m_CmdQueue;

    /// <summary>
    /// Managed lock flag. SetLocked and LockDocument write it and IsLocked reads it. LockMode does
    /// not look at it.
    /// </summary>
    internal bool m_bLocked;
    
    /// <summary>
    /// MarshalAs I1 makes the bool cross the native boundary as a single byte.
    /// </summary>
    internal void SetLocked([MarshalAs(UnmanagedType.I1)]bool bLocked)
    {
      m_bLocked = bLocked;
    }

    [return: MarshalAs(UnmanagedType.I1)]
    internal bool IsLocked()
    {
      return m_bLocked;
    }

    /// <summary>
    /// Increments the subscription count for pDoc, creating the map and a zero entry on first use.
    /// For example, two subscriptions on one document take it from absent to 1 and then to 2. The
    /// new modifier hides a base member of the same name, so calls through this type reach this
    /// version.
    /// </summary>
    protected static new void AddEventReference(Document pDoc)
    {
      if (m_pEventDocs == null)
      {
        // A MyCompare instance decides key equality, so lookups do not rely on Document's default
        // Equals and GetHashCode.
        m_pEventDocs = new Dictionary<Document, int> (new MyCompare());
      }
      if (!m_pEventDocs.ContainsKey(pDoc))
      {
        m_pEventDocs.Add(pDoc, 0);
      }
      int val = m_pEventDocs[pDoc];
      val++;
      m_pEventDocs[pDoc] = val;
    }

    /// <summary>
    /// Decrements pDoc's count and drops the entry when it reaches zero. Continuing the example, 2
    /// becomes 1, then 1 becomes 0 and the key is removed. That releases the dictionary's reference
    /// to the document. A document that is not in the map is left untouched, so the count never
    /// goes below zero.
    /// </summary>
    protected static new void RemoveEventReference(Document pDoc)
    {
      if (m_pEventDocs == null)
      {
        // The map is created here as well, so a removal before any add does not hit a null
        // dictionary.
        m_pEventDocs = new Dictionary<Document, int>(new MyCompare());
      }

      if (m_pEventDocs.ContainsKey(pDoc))
      {
        int val = m_pEventDocs[pDoc];
        val--;
        m_pEventDocs[pDoc] = val;
        if (m_pEventDocs[pDoc] == 0)
        {
          m_pEventDocs.Remove(pDoc);
        }
      }
    }
    /// <summary>
    /// Locks the current document.
    /// </summary>
    ///  <returns>A document lock object.</returns>
    public DocumentLock LockDocument()
    {
      // The flag is set before the DocumentLock is built, so IsLocked already reports true while
      // DocumentLock's constructor runs with this document.
      m_bLocked = true;
      return new DocumentLock(this);
    }

    /// <summary>
    /// Gets the lock mode of this document.
    /// </summary>
    /// <returns>None in all cases</returns>

    public DocumentLockMode LockMode()
    {
      // Always None, even after LockDocument has set m_bLocked.
      return DocumentLockMode.None;
    }

    /// <summary>
    /// Flag for whether the database reactor is attached. The code shown neither reads nor writes
    /// it.
    /// </summary>
    internal bool m_bDbReactorAttached;

    internal void OnAttachDatabase()
    {
      // Delegates entirely to AddDatabaseReactor. Any guard against attaching twice would have to
      // live there.
      AddDatabaseReactor();
    }

    internal void CloseAndDiscard()
    {
      // Passes true and no file name to CloseInternal. CloseAndSave passes false and a name, so
      // the first argument selects between the two paths.
      this.CloseInternal(true, null);
    }

    internal void CloseAndSave(string fileName)
    {
      this.CloseInternal(false, fileName);
    }

    /// <summary>
    /// Is dependent on Database.TransactionManager. No try-catch
    /// </summary>
    public TransactionManager TransactionManager
    {
      get
      {
        // Each read wraps the unmanaged pointer of Database.TransactionManager in a new managed
        // TransactionManager. Any exception thrown while reaching Database propagates to the
        // caller.
        return new TransactionManager(Database.TransactionManager.UnmanagedObject, true);
      }
    }

    #region Unknown Commands

    internal bool m_bCleaned = false;

    internal void LockViolationException()
    {
      // Always throws a plain System.Exception whose message is "eLockViolation", so callers can
      // treat this call as never returning.
      throw new System.Exception("eLockViolation");
    }
    #endregion

  }

  public sealed partial class DocumentCollection : System.MarshalByRefObject, ICollection
  {
    /// <summary>
    /// Writes each enumerated document into arr at index, index + 1, and so on. Array.SetValue
    /// throws if arr runs out of room or cannot hold a Document. Elements written before the throw
    /// stay written.
    /// </summary>
    void ICollection.CopyTo(Array arr, int index)
    {
      IEnumerator iter = GetEnumerator();
      try
      {
        while (iter.MoveNext())
        {
          arr.SetValue(iter.Current, index++);
        }
      }
      finally
      {
        // The finally block disposes the enumerator whether the copy finishes or throws, but only
        // if the enumerator implements IDisposable.
        IDisposable diter = iter as IDisposable;
        if (diter != null)
        {
          diter.Dispose();
        }
      }
    }

    public void CopyTo(Document[] arr, int index)
    {
      ((ICollection)this).CopyTo(arr, index);
    }

    public IEnumerator GetEnumerator()
    {
      // Returns a new iterator on every call, so each enumeration starts from the beginning
      // independently.
      return new DocumentIterator();
    }
    internal Document Open(string fileName)
    {
      // The single-argument form passes true for forReadOnly and null as the third argument.
      return this.Open(fileName, true, null);
    }

    internal Document Open(string fileName, [MarshalAs(UnmanagedType.I1)]bool forReadOnly)
    {
      // The caller chooses read-only mode, and the third argument to the three-parameter Open is
      // still null.
      return this.Open(fileName, forReadOnly, null);
    }

    public void AppContextOpenDocument(string fileName)
    {
      // Goes through the one-argument Open, so the document is opened with forReadOnly true and
      // the returned Document is discarded.
      Open(fileName);
    }

    public void BeginExecuteInCommandContext(System.Action<object> cb, object data)
    {
      // Runs the callback at once, on the calling thread, before this method returns; nothing is
      // queued. A null cb throws NullReferenceException, and exceptions from cb reach the caller.
      cb.Invoke(data);
    }

    public bool IsApplicationContext
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get
      {
        // Always true, matching BeginExecuteInCommandContext running callbacks directly.
        return true;
      }
    }

    public unsafe Document MdiActiveDocument
    {
      get
      {
        // Asks the native host for the active document each time the property is read.
        CFxDocument* pDoc = NativeHost.ACTIVE_DOCUMENT();

        // A non-null pointer is wrapped through Document.Create. A null pointer yields null, so
        // callers must handle having no active document.
        if (pDoc != null)
          return Document.Create(pDoc);

        return null;
      }
    }

    public bool DocumentActivationEnabled
    {
      // Reads as false, and the setter discards any value, so assigning true has no effect.
      get {return false;}

      [param: MarshalAs(UnmanagedType.I1)]
      set {}
    }

    public int Count
    {
      // No count is stored. Each read enumerates the whole collection, costing time linear in the
      // number of documents. With three documents the loop runs three times and returns 3. An
      // empty collection returns 0.
      get 
      {
        int res = 0;
        IEnumerator iter = GetEnumerator();
        try
        {
          while (iter.MoveNext())
          {
            var val = iter.Current;
            res++;
          }
        }
        finally
        {
          // The enumerator is disposed in finally, the same way as in CopyTo, so an exception
          // during iteration still releases it.
          IDisposable diter = iter as IDisposable;
          if (diter != null)
          {
            diter.Dispose();
          }
        }
        return res;
      }
    }

    #region DocumentCollection events

    /// <summary>
    /// Delegate fields behind the collection's events. Unlike Document's events, their accessors
    /// keep no reference count, so subscribing does not register the collection anywhere.
    /// </summary>
    private DocumentCollectionEventHandler m_pDocumentActivated;
    private DocumentActivationChangedEventHandler m_pDocumentActivationChanged;
    private DocumentCollectionEventHandler m_pDocumentBecameCurrent;
    private DocumentCollectionEventHandler m_pDocumentCreated;
    private DocumentCollectionEventHandler m_pDocumentCreateStarted;
    private DocumentCollectionEventHandler m_pDocumentCreationCanceled;
    private DocumentLockModeChangedEventHandler m_pDocumentLockModeChanged;
    private DocumentLockModeChangeVetoedEventHandler m_pDocumentLockModeChangeVetoed;
    private DocumentLockModeWillChangeEventHandler m_pDocumentLockModeWillChange;
    private DocumentCollectionEventHandler m_pDocumentToBeActivated;
    private DocumentCollectionEventHandler m_pDocumentToBeDeactivated;
    private DocumentCollectionEventHandler m_pDocumentToBeDestroyed;
    private DocumentDestroyedEventHandler m_pDocumentDestroyed;

    public event DocumentCollectionEventHandler DocumentActivated
    {
      add
      {
        // The same Combine and Remove pattern as Document's events, but without AddEventReference
        // or RemoveEventReference.
        m_pDocumentActivated = (DocumentCollectionEventHandler)System.Delegate.Combine(m_pDocumentActivated, value);
      }
      remove
      {
        m_pDocumentActivated = (DocumentCollectionEventHandler)System.Delegate.Remove(m_pDocumentActivated, value);
      }
    }

    internal void raise_DocumentActivated(object sender, DocumentCollectionEventArgs e)
    {
      // A null field means nobody is subscribed. This check, repeated in each raise_ method below,
      // avoids invoking a null delegate.
      if (m_pDocumentActivated != null)
      {
        m_pDocumentActivated(sender, e);
      }
    }

    public event DocumentActivationChangedEventHandler DocumentActivationChanged
    {
      add
      {
        m_pDocumentActivationChanged = (DocumentActivationChangedEventHandler)System.Delegate.Combine(m_pDocumentActivationChanged, value);
      }
      remove
      {
        m_pDocumentActivationChanged = (DocumentActivationChangedEventHandler)System.Delegate.Remove(m_pDocumentActivationChanged, value);
      }
    }

    internal void raise_DocumentActivationChanged(object sender, DocumentActivationChangedEventArgs e)
    {
      if (m_pDocumentActivationChanged != null)
      {
        m_pDocumentActivationChanged(sender, e);
      }
    }

    public event DocumentCollectionEventHandler DocumentBecameCurrent
    {
      add
      {
        m_pDocumentBecameCurrent = (DocumentCollectionEventHandler)System.Delegate.Combine(m_pDocumentBecameCurrent, value);
      }
      remove
      {
        m_pDocumentBecameCurrent = (DocumentCollectionEventHandler)System.Delegate.Remove(m_pDocumentBecameCurrent, value);
      }
    }

    internal void raise_DocumentBecameCurrent(object sender, DocumentCollectionEventArgs e)
    {
      if (m_pDocumentBecameCurrent != null)
      {
        m_pDocumentBecameCurrent(sender, e);
      }
    }

    public event DocumentCollectionEventHandler DocumentCreated
    {
      add
      {
        m_pDocumentCreated = (DocumentCollectionEventHandler)System.Delegate.Combine(m_pDocumentCreated, value);
      }
      remove
      {
        m_pDocumentCreated = (DocumentCollectionEventHandler)System.Delegate.Remove(m_pDocumentCreated, value);
      }
    }

    internal void raise_DocumentCreated(object sender, DocumentCollectionEventArgs e)
    {
      if (m_pDocumentCreated != null)
      {
        m_pDocumentCreated(sender, e);
      }
    }

    public event DocumentCollectionEventHandler DocumentCreateStarted
    {
      add
      {
        m_pDocumentCreateStarted = (DocumentCollectionEventHandler)System.Delegate.Combine(m_pDocumentCreateStarted, value);
      }
      remove
      {
        m_pDocumentCreateStarted = (DocumentCollectionEventHandler)System.Delegate.Remove(m_pDocumentCreateStarted, value);
      }
    }

    internal void raise_DocumentCreateStarted(object sender, DocumentCollectionEventArgs e)
    {
      if (m_pDocumentCreateStarted != null)
      {
        m_pDocumentCreateStarted(sender, e);
      }
    }

    public event DocumentCollectionEventHandler DocumentCreationCanceled
    {
      add
      {
        m_pDocumentCreationCanceled = (DocumentCollectionEventHandler)System.Delegate.Combine(m_pDocumentCreationCanceled, value);
      }
      remove
      {
        m_pDocumentCreationCanceled = (DocumentCollectionEventHandler)System.Delegate.Remove(m_pDocumentCreationCanceled, value);
      }
    }

    internal void raise_DocumentCreationCanceled(object sender, DocumentCollectionEventArgs e)
    {
      if (m_pDocumentCreationCanceled != null)
      {
        m_pDocumentCreationCanceled(sender, e);
      }
    }

    public event DocumentDestroyedEventHandler DocumentDestroyed
    {
      add
      {
        m_pDocumentDestroyed = (DocumentDestroyedEventHandler)System.Delegate.Combine(m_pDocumentDestroyed, value);
      }
      remove
      {
        m_pDocumentDestroyed = (DocumentDestroyedEventHandler)System.Delegate.Remove(m_pDocumentDestroyed, value);
      }
    }

    internal void raise_DocumentDestroyed(object sender, DocumentDestroyedEventArgs e)
    {
      if (m_pDocumentDestroyed != null)
      {
        m_pDocumentDestroyed(sender, e);
      }
    }

    public event DocumentLockModeChangedEventHandler DocumentLockModeChanged
    {
      add
      {
        m_pDocumentLockModeChanged = (DocumentLockModeChangedEventHandler)System.Delegate.Combine(m_pDocumentLockModeChanged, value);
      }
      remove
      {
        m_pDocumentLockModeChanged = (DocumentLockModeChangedEventHandler)System.Delegate.Remove(m_pDocumentLockModeChanged, value);
      }
    }

    internal void raise_DocumentLockModeChanged(object sender, DocumentLockModeChangedEventArgs e)
    {
      if (m_pDocumentLockModeChanged != null)
      {
        m_pDocumentLockModeChanged(sender, e);
      }
    }

    public event DocumentLockModeChangeVetoedEventHandler DocumentLockModeChangeVetoed
    {
      add
      {
        m_pDocumentLockModeChangeVetoed = (DocumentLockModeChangeVetoedEventHandler)System.Delegate.Combine(m_pDocumentLockModeChangeVetoed, value);
      }
      remove
      {
        m_pDocumentLockModeChangeVetoed = (DocumentLockModeChangeVetoedEventHandler)System.Delegate.Remove(m_pDocumentLockModeChangeVetoed, value);
      }
    }

    internal void raise_DocumentLockModeChangeVetoed(object sender, DocumentLockModeChangeVetoedEventArgs e)
    {
      if (m_pDocumentLockModeChangeVetoed != null)
      {
        m_pDocumentLockModeChangeVetoed(sender, e);
      }
    }

    public event DocumentLockModeWillChangeEventHandler DocumentLockModeWillChange
    {
      add
      {
        m_pDocumentLockModeWillChange = (DocumentLockModeWillChangeEventHandler)System.Delegate.Combine(m_pDocumentLockModeWillChange, value);
      }
      remove
      {
        m_pDocumentLockModeWillChange = (DocumentLockModeWillChangeEventHandler)System.Delegate.Remove(m_pDocumentLockModeWillChange, value);
      }
    }

    internal void raise_DocumentLockModeWillChange(object sender, DocumentLockModeWillChangeEventArgs e)
    {
      if (m_pDocumentLockModeWillChange != null)
      {
        m_pDocumentLockModeWillChange(sender, e);
      }
    }

    public event DocumentCollectionEventHandler DocumentToBeActivated
    {
      add
      {
        m_pDocumentToBeActivated = (DocumentCollectionEventHandler)System.Delegate.Combine(m_pDocumentToBeActivated, value);
      }
      remove
      {
        m_pDocumentToBeActivated = (DocumentCollectionEventHandler)System.Delegate.Remove(m_pDocumentToBeActivated, value);
      }
    }

    internal void raise_DocumentToBeActivated(object sender, DocumentCollectionEventArgs e)
    {
      if (m_pDocumentToBeActivated != null)
      {
        m_pDocumentToBeActivated(sender, e);
      }
    }

    public event DocumentCollectionEventHandler DocumentToBeDeactivated
    {
      add
      {
        m_pDocumentToBeDeactivated = (DocumentCollectionEventHandler)System.Delegate.Combine(m_pDocumentToBeDeactivated, value);
      }
      remove
      {
        m_pDocumentToBeDeactivated = (DocumentCollectionEventHandler)System.Delegate.Remove(m_pDocumentToBeDeactivated, value);
      }
    }

    internal void raise_DocumentToBeDeactivated(object sender, DocumentCollectionEventArgs e)
    {
      if (m_pDocumentToBeDeactivated != null)
      {
        m_pDocumentToBeDeactivated(sender, e);
      }
    }

    public event DocumentCollectionEventHandler DocumentToBeDestroyed
    {
      add
      {
        m_pDocumentToBeDestroyed = (DocumentCollectionEventHandler)System.Delegate.Combine(m_pDocumentToBeDestroyed, value);
      }
      remove
      {
        m_pDocumentToBeDestroyed = (DocumentCollectionEventHandler)System.Delegate.Remove(m_pDocumentToBeDestroyed, value);
      }
    }

    internal void raise_DocumentToBeDestroyed(object sender, DocumentCollectionEventArgs e)
    {
      if (m_pDocumentToBeDestroyed != null)
      {
        m_pDocumentToBeDestroyed(sender, e);
      }
    }

    #endregion


    #region ICollection implementation

    /// <summary>
    /// Reports false: the collection makes no thread-safety promise through ICollection.
    /// </summary>
    bool ICollection.IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get {return false;}
    }

    object ICollection.SyncRoot
    {
      get {
        // Returns null, so there is no object for callers to lock on through this interface.
        return null;
      }
    }


    #endregion // ICollection
  }

  /// <summary>
  /// Adapts a raw window handle to IWin32Window, so WinForms APIs that take an owner window can
  /// accept a native window.
  /// </summary>
  internal class Win32WindowImpl : System.Windows.Forms.IWin32Window
  {
    private unsafe IntPtr m_pHandle;
    
    /// <summary>
    /// Converts the native HWND pointer into an IntPtr. Only the handle value is stored; the window
    /// itself is not owned.
    /// </summary>
    public unsafe Win32WindowImpl(HWND__ *hWnd)
    {
      m_pHandle = new IntPtr(hWnd);
    }

    public Win32WindowImpl(IntPtr hWnd)
    {
      m_pHandle = hWnd;
    }
    
    /// <summary>
    /// Returns the handle given at construction. It never changes over the object's lifetime.
    /// </summary>
    public virtual IntPtr Handle
    {
      get
      {
        return m_pHandle;
      }
    }
  }
}

/// <summary>
/// Eight-byte value whose single field holds an address into a reference-counted native buffer.
/// Assignment goes through Assign so the counts stay balanced.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct NativeValue
{
  /// <summary>
  /// The data address, stored as a long. Assign reads and writes it through raw pointer casts.
  /// </summary>
  private long m_value;

  [SpecialName]
  public static void Assign(NativeValue* target, NativeValue* source)
  {
    // The buffer (its header 16 bytes before the data, a reference count first) gains the
    // target as a holder; the target's old buffer loses one and is freed with its last.
    long data = *(long*)source;
    // The increment comes before the decrement so that assigning a value to itself leaves the
    // count unchanged instead of freeing the buffer. For example, with a count of 1 and old equal
    // to data, the count goes 1 to 2 to 1 and nothing is freed. With distinct buffers each at 1,
    // source's rises to 2 and old's falls to 0 and is freed.
    ++*(int*)(data - 16L);
    long old = *(long*)target;
    *(long*)target = data;
    // The pointer passed to free is the header address, not the data address, matching where the
    // count was read.
    if (--*(int*)(old - 16L) == 0)
      NativeHost.free(old - 16L);
  }

  /// <summary>
  /// StructLayout fixes the size at 16 bytes even though the declared field needs only 4, so the
  /// struct reserves that full space wherever it is embedded or copied.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  internal struct Buffer
  {
    private int val;
  }

  /// <summary>
  /// Also fixed at 16 bytes by StructLayout, twice the size of its single long field.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  internal struct reallocator
  {
    private long val;
  }
}

/// <summary>
/// Eight bytes of native iterator state. They are constructed and destroyed only through the two
/// NativeHost calls below, never by ordinary managed copying.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct CFxSubentPathsConstIterator
{
  private long m_value;

  [SpecialName]
  public static void CopyFrom(CFxSubentPathsConstIterator* target,
    CFxSubentPathsConstIterator* source)
  {
    // Runs the native copy constructor on target's memory using source. Target should not already
    // hold a constructed iterator, since its previous state is not released first.
    NativeHost.CFxSubentPathsConstIterator___ctor_0(target, source);
  }

  [SpecialName]
  public static void ReleaseNative(
    CFxSubentPathsConstIterator* iterator
    )
  {
    // Runs the native destructor in place. Each iterator built by CopyFrom needs this call once
    // its use ends, and it must not be used afterward.
    NativeHost.CFxSubentPathsConstIterator___dtor(iterator);
  }
}
