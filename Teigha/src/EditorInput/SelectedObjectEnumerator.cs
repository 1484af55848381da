/*
 * Enumerator over a SelectionSetDelayMarshalled, whose position starts at -1, before the first
 * element, as IEnumerator requires. Reset returns it to that state. Dispose(true) runs
 * DisposeManaged. The finalizer path, Dispose(false), runs DisposeUnmanaged instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using msclr;

namespace Teigha.EditorInput
{
  #region SelectedObjectEnumerator
  internal partial class SelectedObjectEnumerator : IEnumerator, IDisposable
  {
    #region Fields
    SelectionSetDelayMarshalled m_pSSet;

    /// <summary>
    /// Holds -1 before the first MoveNext. Each successful MoveNext makes it the index of Current,
    /// so the first step lands on 0.
    /// </summary>
    int m_iCurIndex;
    #endregion
    #region Constructors
    /// <summary>
    /// Base constructor
    /// </summary>
    public SelectedObjectEnumerator(SelectionSetDelayMarshalled pSSet)
    {
      m_pSSet = pSSet;
      m_iCurIndex = -1;
    }
    #endregion

    #region Public methods
    public virtual void Reset()
    {
      m_iCurIndex = -1;
    }
    #endregion

    #region Protected methods
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
        this.DisposeManaged();
      else
      {
        this.DisposeUnmanaged();
      }
    }
    #endregion

    #region Public methods
    public unsafe void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
    #endregion
  }
  #endregion
}
