/*
 * Document enumerator keeping its cursor in m_pos; disposal frees nothing native.
 */
using System.Collections;
using Teigha.Runtime;

namespace Teigha.ApplicationServices
{
  internal partial class DocumentIterator : DisposableWrapper, IEnumerator
  {
    private int m_pos;

    public virtual void Reset()
    {
      // -1 puts the cursor before the first document, so the next advance lands on index 0.
      this.m_pos = -1;
    }

    protected override void DeleteUnmanagedObject()
    {
    }
  }
}
