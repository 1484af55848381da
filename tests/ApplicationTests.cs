/*
 * Exercises the Teigha.ApplicationServices layer from xUnit: dialog ownership, quitting, the
 * document collection's add, open, save and close paths, the order of its events, document locks
 * and what a document exposes. All tests share the one Application.DocumentManager, so the fixture
 * empties it before and after every test. It also writes a fresh two-line drawing to a temporary
 * file, which the tests open, use as a template and save. Events are checked by appending names to
 * a list in the handlers and comparing the whole list afterwards, so both the set and the order of
 * notifications count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Teigha.ApplicationServices;
using Xunit;
using Application = Teigha.ApplicationServices.Application;

namespace Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and disposes it afterwards, so the constructor and
    /// Dispose bracket every test.
    /// </summary>
    public class ApplicationTests : IDisposable
    {
        /// <summary>
        /// The collection is application-wide rather than per test, which is why documents left
        /// open by one test must be closed before the next.
        /// </summary>
        private readonly DocumentCollection docs = Application.DocumentManager;
        private readonly string drawing = Path.GetTempFileName();

        public ApplicationTests()
        {
            docs.CloseAll();
            // DocumentsAreAddedOpenedSavedAndClosed expects these two lines to give 2 entities,
            // and DocumentHoldsItsDrawingEditorAndData looks up the leading token of the second
            // line as ObjectId 0x2B.
            File.WriteAllLines(drawing, new[] { "1A 1,2,0", "2B 5.5,0,3" });
        }

        public void Dispose()
        {
            docs.CloseAll();
            File.Delete(drawing);
        }

        private static Form MainFrame()
        {
            // Control.FromHandle maps the native main-window handle back to its WinForms object;
            // it gives null when no control of this process owns the handle.
            return (Form)Control.FromHandle(Application.MainWindow.Handle);
        }

        [Fact]
        public void DialogsAreOwnedByTheMainFrame()
        {
            Form frame = MainFrame();
            List<Form> owners = new List<Form>();
            // Each of the three ShowModalDialog overloads gets a fresh form. Setting DialogResult
            // in the Shown handler closes a modal form, so each call records the owner and then
            // returns instead of blocking.
            foreach (Action<Form> modal in new Action<Form>[] { f => Application.ShowModalDialog(f), f => Application.ShowModalDialog(null, f), f => Application.ShowModalDialog(null, f, true) })
            {
                Form form = new Form();
                form.Shown += (s, e) => { owners.Add(form.Owner); form.DialogResult = DialogResult.OK; };
                modal(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Modeless calls return at once with the form visible; the using block disposes each
            // form so it doesn't outlive the loop.
            foreach (Action<Form> modeless in new Action<Form>[] { f => Application.ShowModelessDialog(f), f => Application.ShowModelessDialog(null, f), f => Application.ShowModelessDialog(null, f, true) })
            {
                using (Form form = new Form())
                {
                    modeless(form);
                    Assert.True(form.Visible);
                    owners.Add(form.Owner);
                }
            }
            // All six owners, three modal and three modeless, must be the same main frame
            // instance.
            Assert.All(owners, owner => Assert.Same(frame, owner));

            bool alertShown = false;
            // A WinForms timer ticks on the UI thread, so it runs inside the alert's modal loop;
            // it finds the open form whose Text equals the string passed to ShowAlertDialog, stops
            // and closes it, which lets that call return.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in System.Windows.Forms.Application.OpenForms)
                    if (open.Text == "Alert")
                    {
                        alertShown = true;
                        timer.Stop();
                        open.Close();
                        return;
                    }
            };
            timer.Start();
            Teigha.ApplicationServices.Core.Application.ShowAlertDialog("Alert");
            Assert.True(alertShown);
        }

        [Fact]
        public void QuitClosesTheMainFrame()
        {
            Form frame = MainFrame();
            bool closing = false;
            frame.FormClosing += (s, e) => closing = true;
            // Quit must raise FormClosing on the frame and leave it disposed before it returns,
            // since both asserts run right after the call.
            Application.Quit();
            Assert.True(closing);
            Assert.True(frame.IsDisposed);
        }

        [Fact]
        public void DocumentsAreAddedOpenedSavedAndClosed()
        {
            Assert.Null(docs.MdiActiveDocument);
            // Add with an existing file uses it as a template, giving 2 entities; a missing
            // template yields an empty drawing instead of throwing.
            Document fromTemplate = docs.Add(drawing);
            Assert.Equal(2, fromTemplate.Database.Entities.Count);
            Assert.Empty(docs.Add("no-such-template").Database.Entities);
            // Open makes its document active; the count of 3 covers the two added documents plus
            // this one.
            Document opened = docs.Open(drawing);
            Assert.Same(opened, docs.MdiActiveDocument);
            Assert.Equal(3, docs.Count);
            Document[] all = new Document[3];
            docs.CopyTo(all, 0);
            // CopyTo and enumeration agree on order, and the first document added sits at index 0.
            Assert.Equal(all, docs.Cast<Document>());
            Assert.Same(fromTemplate, all[0]);

            string saved = drawing + ".saved";
            // Saving to a new name writes the same lines the drawing was read from. Closing then
            // activates all[1], and closing that falls back to fromTemplate, so activation moves
            // to the document now last in the collection.
            opened.CloseAndSave(saved);
            Assert.Equal(File.ReadAllLines(drawing), File.ReadAllLines(saved));
            File.Delete(saved);
            Assert.Equal(2, docs.Count);
            Assert.Same(all[1], docs.MdiActiveDocument);
            all[1].CloseAndDiscard();
            Assert.Same(fromTemplate, docs.MdiActiveDocument);

            docs.Open(drawing, true);
            docs.Open(drawing, false, "password");
            docs.AppContextOpenDocument(drawing);
            // Only fromTemplate was left, so the three opening calls make 4.
            Assert.Equal(4, docs.Count);
            docs.CloseAll();
            Assert.Empty(docs);
            Assert.Null(docs.MdiActiveDocument);
            // The extension method returns null for a null collection rather than throwing.
            Assert.Null(DocumentCollectionExtension.Add(null, drawing));
        }

        [Fact]
        public void OpenOfAMissingFileThrowsAndOpensNothing()
        {
            List<string> events = new List<string>();
            docs.DocumentCreationCanceled += (s, e) => events.Add("canceled");
            // A missing file throws, leaves the collection empty and raises
            // DocumentCreationCanceled exactly once.
            Assert.Throws<FileNotFoundException>(() => docs.Open(drawing + ".missing"));
            Assert.Empty(docs);
            Assert.Equal(new[] { "canceled" }, events);
        }

        [Fact]
        public void EventsComeInOrderOnAddOpenAndClose()
        {
            List<string> events = new List<string>();
            // Tags each event with the index of e.Document in the collection at the moment it
            // fires, or with nothing when the event carries no document.
            DocumentCollectionEventHandler log(string name) => (s, e) => events.Add(name + (e.Document == null ? "" : " #" + docs.Cast<Document>().ToList().IndexOf(e.Document)));
            docs.DocumentCreateStarted += log("CreateStarted");
            docs.DocumentCreated += log("Created");
            docs.DocumentToBeDeactivated += log("ToBeDeactivated");
            docs.DocumentToBeActivated += log("ToBeActivated");
            docs.DocumentActivated += log("Activated");
            docs.DocumentBecameCurrent += log("BecameCurrent");
            docs.DocumentToBeDestroyed += log("ToBeDestroyed");
            docs.DocumentDestroyed += (s, e) => events.Add("Destroyed " + e.FileName);
            // Add(null) makes an empty document. Its BeginDwgOpen and EndDwgOpen handlers fire
            // while the next drawing is being opened, and both report that drawing's file name.
            Document first = docs.Add(null);
            first.BeginDwgOpen += (s, e) => events.Add("BeginDwgOpen " + (e.FileName == drawing));
            first.EndDwgOpen += (s, e) => events.Add("EndDwgOpen " + (e.FileName == drawing));

            Document other = docs.Open(drawing);
            other.BeginDocumentClose += (s, e) => events.Add("BeginDocumentClose");
            other.CloseWillStart += (s, e) => events.Add("CloseWillStart");
            other.CloseAndDiscard();

            // Trace: adding #0 activates it. Opening starts a creation that carries no document,
            // wrapped in #0's DWG-open events, then deactivates #0 for #1. Closing #1 runs its
            // close events, destroys it by file name and reactivates #0 with no deactivation,
            // since #1 is gone.
            Assert.Equal(new[]
            {
                "CreateStarted", "Created #0", "ToBeActivated #0", "Activated #0", "BecameCurrent #0",
                "BeginDwgOpen True", "CreateStarted", "EndDwgOpen True", "Created #1",
                "ToBeDeactivated #0", "ToBeActivated #1", "Activated #1", "BecameCurrent #1",
                "BeginDocumentClose", "CloseWillStart", "ToBeDestroyed #1", "Destroyed " + drawing,
                "ToBeActivated #0", "Activated #0", "BecameCurrent #0"
            }, events);
        }

        [Fact]
        public void LockHoldsUntilDisposed()
        {
            Document doc = docs.Add(null);
            // IsLocked is non-public, so it is read through reflection.
            MethodInfo isLocked = typeof(Document).GetMethod("IsLocked", BindingFlags.NonPublic | BindingFlags.Instance);
            List<string> events = new List<string>();
            docs.DocumentLockModeWillChange += (s, e) => events.Add("WillChange " + (e.Document == doc));
            docs.DocumentLockModeChanged += (s, e) => events.Add("Changed " + (e.Document == doc));
            DocumentLock docLock = doc.LockDocument();
            Assert.True((bool)isLocked.Invoke(doc, null));
            docLock.Dispose();
            Assert.False((bool)isLocked.Invoke(doc, null));
            // The second Dispose does nothing: the expected list holds one WillChange/Changed pair
            // for locking and one for the first Dispose only.
            docLock.Dispose();
            Assert.Equal(new[] { "WillChange True", "Changed True", "WillChange True", "Changed True" }, events);
        }

        [Fact]
        public void DocumentHoldsItsDrawingEditorAndData()
        {
            Document doc = docs.Open(drawing);
            Assert.True(doc.Database.Entities.ContainsKey(new Teigha.DatabaseServices.ObjectId(0x2B)));
            // The document's transaction manager and its database's wrap the same unmanaged
            // object.
            Assert.Equal(doc.Database.TransactionManager.UnmanagedObject, doc.TransactionManager.UnmanagedObject);
            Assert.Same(doc, doc.Editor.Document);
            // UserData returns the same instance on every read.
            Assert.Same(doc.UserData, doc.UserData);
            Assert.NotNull(doc.GraphicsManager);
        }
    }
}
