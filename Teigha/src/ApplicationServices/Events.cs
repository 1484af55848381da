/*
 * Declares the handler delegates and argument classes for application, document and
 * document-collection events. The argument classes that carry data take it through an internal
 * constructor and expose it in get-only properties, so handlers can read it but not change it. The
 * Document, DocumentCollection and DocumentLock code creates these arguments as documents are
 * opened, created, activated, locked, unlocked and closed.
 */
using System;

namespace Teigha.ApplicationServices
{
  // Events of the application. The host alone causes these, so their arguments carry nothing.
  public delegate void BeginQuitEventHandler(object sender, BeginQuitEventArgs e);
  public sealed class BeginQuitEventArgs : EventArgs
  {
  }

  public delegate void BeginDoubleClickEventHandler(object sender, BeginDoubleClickEventArgs e);
  public sealed class BeginDoubleClickEventArgs : EventArgs
  {
  }

  public delegate void PreTranslateMessageEventHandler(object sender, PreTranslateMessageEventArgs e);
  public sealed class PreTranslateMessageEventArgs : EventArgs
  {
  }

  public delegate void SystemVariableChangedEventHandler(object sender, SystemVariableChangedEventArgs e);
  public sealed class SystemVariableChangedEventArgs : EventArgs
  {
  }

  public delegate void SystemVariableChangingEventHandler(object sender, SystemVariableChangingEventArgs e);
  public sealed class SystemVariableChangingEventArgs : EventArgs
  {
  }

  // Events of a document. The sender is the document.
  public delegate void DocumentBeginCloseEventHandler(object sender, DocumentBeginCloseEventArgs e);
  public sealed class DocumentBeginCloseEventArgs : EventArgs
  {
  }

  public delegate void DrawingOpenEventHandler(object sender, DrawingOpenEventArgs e);
  /// <summary>
  /// Carries the name of the drawing file being opened.
  /// </summary>
  public sealed class DrawingOpenEventArgs : EventArgs
  {
    /// <summary>
    /// DocumentCollection.Open builds one of these for BeginDwgOpen and another for EndDwgOpen,
    /// both with the file name it was asked to open. EndDwgOpen is skipped when the native open
    /// throws.
    /// </summary>
    internal DrawingOpenEventArgs(string fileName)
    {
      FileName = fileName;
    }

    public string FileName { get; }
  }

  public delegate void CommandEventHandler(object sender, CommandEventArgs e);
  public sealed class CommandEventArgs : EventArgs
  {
  }

  public delegate void LispWillStartEventHandler(object sender, LispWillStartEventArgs e);
  public sealed class LispWillStartEventArgs : EventArgs
  {
  }

  public delegate void UnknownCommandEventHandler(object sender, UnknownCommandEventArgs e);
  public sealed class UnknownCommandEventArgs : EventArgs
  {
  }

  // Events of the document collection. The sender is the collection.
  public delegate void DocumentCollectionEventHandler(object sender, DocumentCollectionEventArgs e);
  /// <summary>
  /// Carries the document concerned; it is null while a document is being created.
  /// </summary>
  public sealed class DocumentCollectionEventArgs : EventArgs
  {
    /// <summary>
    /// Activate passes one instance to DocumentToBeActivated, DocumentActivated and
    /// DocumentBecameCurrent, so all three handlers receive the same object. DocumentToBeDestroyed
    /// gets the document before the native close runs.
    /// </summary>
    internal DocumentCollectionEventArgs(Document document)
    {
      Document = document;
    }

    public Document Document { get; }
  }

  public delegate void DocumentActivationChangedEventHandler(object sender, DocumentActivationChangedEventArgs e);
  public sealed class DocumentActivationChangedEventArgs : EventArgs
  {
  }

  public delegate void DocumentLockModeChangedEventHandler(object sender, DocumentLockModeChangedEventArgs e);
  public sealed class DocumentLockModeChangedEventArgs : EventArgs
  {
    internal DocumentLockModeChangedEventArgs(Document document)
    {
      Document = document;
    }

    public Document Document { get; }
  }

  public delegate void DocumentLockModeChangeVetoedEventHandler(object sender, DocumentLockModeChangeVetoedEventArgs e);
  public sealed class DocumentLockModeChangeVetoedEventArgs : EventArgs
  {
  }

  public delegate void DocumentLockModeWillChangeEventHandler(object sender, DocumentLockModeWillChangeEventArgs e);
  public sealed class DocumentLockModeWillChangeEventArgs : EventArgs
  {
    /// <summary>
    /// DocumentLock raises this before the lock state changes and DocumentLockModeChanged after it.
    /// This happens both when it takes over a lock and on its single effective release.
    /// </summary>
    internal DocumentLockModeWillChangeEventArgs(Document document)
    {
      Document = document;
    }

    public Document Document { get; }
  }

  public delegate void DocumentDestroyedEventHandler(object sender, DocumentDestroyedEventArgs e);
  /// <summary>
  /// Carries the file name of the document that was closed.
  /// </summary>
  public sealed class DocumentDestroyedEventArgs : EventArgs
  {
    /// <summary>
    /// The name is the native close call's return value. The event fires after the wrapper has been
    /// removed from the wrapper map, and it carries no Document.
    /// </summary>
    internal DocumentDestroyedEventArgs(string fileName)
    {
      FileName = fileName;
    }

    public string FileName { get; }
  }
}
