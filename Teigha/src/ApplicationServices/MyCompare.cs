/*
 * Compares documents with their own Equals; every document hashes to 0, so hash-based sets and
 * dictionaries fall back to Equals on each lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.ApplicationServices
{
  internal class MyCompare : IEqualityComparer<Document>
  {
    public MyCompare()
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool Equals(Document x, Document y)
    {
      return x.Equals((object) y);
    }

    public virtual int GetHashCode(Document doc)
    {
      return 0;
    }
  }
}
