// Stand-in for the CAD host's native core (NativeHost): its open documents, each with its drawing
// (a stand-in Database) and its implied selection, the active one among them, and the native
// memory helpers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;

public static unsafe partial class NativeHost
{
    private sealed class HostDocument
    {
        public IntPtr Native;
        public string FileName;
        public Database Database;
        public ObjectId[] ImpliedSelection;
    }

    private static readonly List<HostDocument> s_Documents = new List<HostDocument>();
    private static HostDocument s_ActiveDocument;
    private static int s_NewDrawings;

    /// <summary>The active document, or null when none is.</summary>
    public static CFxDocument* ACTIVE_DOCUMENT()
    {
        return s_ActiveDocument == null ? null : (CFxDocument*)s_ActiveDocument.Native;
    }

    public static int DocumentCount()
    {
        return s_Documents.Count;
    }

    public static CFxDocument* DocumentAt(int index)
    {
        return (CFxDocument*)s_Documents[index].Native;
    }

    /// <summary>A new document with an empty drawing, filled from the template when that file exists.</summary>
    public static CFxDocument* NewDocument(string templateName)
    {
        Database database = new Database();
        if (File.Exists(templateName))
            database.ReadDwgFile(templateName);
        s_NewDrawings++;
        return AddDocument("Drawing" + s_NewDrawings + ".dwg", database);
    }

    /// <summary>A document with the drawing read from fileName; reading a missing file throws.</summary>
    public static CFxDocument* OpenDocument(string fileName, bool forReadOnly, string password)
    {
        Database database = new Database();
        database.ReadDwgFile(fileName);
        return AddDocument(fileName, database);
    }

    private static CFxDocument* AddDocument(string fileName, Database database)
    {
        // The native token is never freed, so no later document gets the address of a closed one.
        HostDocument doc = new HostDocument { Native = Marshal.AllocHGlobal(1), FileName = fileName, Database = database };
        s_Documents.Add(doc);
        return (CFxDocument*)doc.Native;
    }

    public static void ActivateDocument(CFxDocument* pDoc)
    {
        s_ActiveDocument = Find(pDoc);
    }

    public static Database DocumentDatabase(CFxDocument* pDoc)
    {
        return Find(pDoc).Database;
    }

    /// <summary>The document's implied (pickfirst) selection; null clears it.</summary>
    public static void SetImpliedSelection(CFxDocument* pDoc, ObjectId[] ids)
    {
        Find(pDoc).ImpliedSelection = ids;
    }

    /// <summary>
    /// Closes the document, writing its drawing to saveAs first unless that is null, and returns its
    /// file name. A closed active document leaves no document active.
    /// </summary>
    public static string CloseDocument(CFxDocument* pDoc, string saveAs)
    {
        HostDocument doc = Find(pDoc);
        if (saveAs != null)
            doc.Database.SaveAs(saveAs);
        s_Documents.Remove(doc);
        if (s_ActiveDocument == doc)
            s_ActiveDocument = null;
        return saveAs ?? doc.FileName;
    }

    private static HostDocument Find(CFxDocument* pDoc)
    {
        return s_Documents.Find(d => d.Native == (IntPtr)pDoc);
    }

    /// <summary>Native free: the stand-in hands out no buffers that are released this way.</summary>
    public static void free(long p)
    {
    }

    /// <summary>Native copy constructor of an eight-byte iterator.</summary>
    public static void CFxSubentPathsConstIterator___ctor_0(void* target, void* source)
    {
        *(long*)target = *(long*)source;
    }

    /// <summary>Native destructor of an eight-byte iterator: the stand-in's iterators hold nothing.</summary>
    public static void CFxSubentPathsConstIterator___dtor(void* iterator)
    {
    }
}
