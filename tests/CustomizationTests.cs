/*
 * Tests the Teigha.Customization layer against Customization.xml, a data file kept beside this
 * source and loaded as the "SAMPLE" menu group. Loading builds a tree of macro groups, pop menus,
 * toolbars, accelerators, double-click actions, and ribbon panels and tabs. Items in that tree
 * point back to their parents and section, and look-ups by name or id return the same instances.
 * Every edit case starts from a fresh Load so edits never leak between cases, and then checks that
 * the change reached the section's IsModified flag. Non-public look-ups are reached by reflection;
 * some take a native CFxString by pointer, which is why the class is unsafe.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Teigha.Customization;
using Xunit;

namespace Tests
{
    public unsafe class CustomizationTests
    {
        /// <summary>
        /// CallerFilePath is filled in at compile time with this source file's path, so the XML is
        /// read from the source folder, not the build output.
        /// </summary>
        private static string DataFile([CallerFilePath] string source = null)
        {
            return Path.Combine(Path.GetDirectoryName(source), "Customization.xml");
        }

        private static CustomizationSection Load()
        {
            // Any other group name yields no menu group, as
            // NoMenuGroupForAMissingOrUnreadableFileOrAnotherName checks.
            return new CustomizationSection(DataFile(), "SAMPLE");
        }

        // Calls an internal method of the layer.
        private static object Internal(object target, string name, object arg)
        {
            // The method is found by name alone, so the target's type must have exactly one
            // non-public instance method of that name; no match or an ambiguous one throws before
            // the call.
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new[] { arg });
        }

        /// <summary>
        /// A pointer cannot be boxed into the object array that MethodInfo.Invoke takes, so the
        /// look-up is bound to this delegate type and called directly.
        /// </summary>
        private delegate object LookUp(CFxString* text);

        // Calls an internal look-up that takes a native string.
        private static object Internal(object target, string name, CFxString text)
        {
            MethodInfo method = target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
            // text is a by-value copy on this method's stack, so its address needs no pinning and
            // is valid only for this call; CreateDelegate throws if the method's signature doesn't
            // fit LookUp.
            return ((LookUp)Delegate.CreateDelegate(typeof(LookUp), target, method))(&text);
        }

        [Fact]
        public void LoadBuildsTheMenuGroupTree()
        {
            string file = DataFile();
            // The six constructor overloads must all load the same file the same way: each menu
            // group points back to its own section, and nothing starts modified.
            CustomizationSection[] sections =
            {
                new CustomizationSection(file), new CustomizationSection(file, true),
                new CustomizationSection(file, true, false), new CustomizationSection(file, "SAMPLE"),
                new CustomizationSection(file, new string[0]), new CustomizationSection(file, "SAMPLE", false, false, null, null)
            };
            foreach (CustomizationSection section in sections)
            {
                Assert.Same(section, section.MenuGroup.CustomizationSection);
                Assert.False(section.IsModified);
                Assert.False(section.MenuGroup.AnyModified);
            }
            MenuGroup mg = sections[0].MenuGroup;
            MacroGroup macros = mg.MacroGroups[0];
            Assert.Equal("Main", macros.Name);
            Assert.Same(mg, macros.Parent);
            // Macros keep the order they have in the file.
            Assert.Equal(new[] { "ID_Line", "ID_Circle" }, macros.MenuMacros.Cast<MenuMacro>().Select(m => m.ElementID));
            Assert.Equal("Draws lines", macros.MenuMacros[0].macro.ToolTip.BasicContent);

            Assert.Equal(new[] { "Draw", "Shapes" }, mg.PopMenus.Cast<PopMenu>().Select(m => m.Name));
            // Item 1 of "Draw" is a reference whose private child field holds the very "Shapes"
            // menu object, and whose parent is "Draw" itself.
            PopMenuItemBase menuRef = mg.PopMenus[0].PopMenuItems[1];
            Assert.Same(mg.PopMenus[1], typeof(PopMenuRef).GetField("m_ChildMenu", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(menuRef));
            Assert.Same(mg.PopMenus[0], menuRef.Parent);

            Toolbar toolbar = mg.Toolbars[0];
            Assert.Equal("Draw", toolbar.Name);
            Assert.Equal("TBB_Circle", toolbar.ToolbarItems[1].ElementID);
            Assert.Same(toolbar, toolbar.ToolbarItems[1].Parent);
            Assert.Equal("ID_Line", mg.Accelerators[0].MacroID);
            Assert.Equal("ID_Circle", mg.DoubleClickActions[0].DoubleClickCmd.MacroID);

            RibbonPanelSource panel = mg.RibbonRoot.RibbonPanelSources[0];
            Assert.Equal("Draw", panel.Name);
            // The panel's first item is a row holding, in order, a command button, a separator and
            // a split button.
            RibbonRow row = (RibbonRow)panel.Items[0];
            RibbonCommandButton button = (RibbonCommandButton)row.Items[0];
            Assert.Equal("ID_Line", button.MacroID);
            Assert.Equal(RibbonButtonStyle.LargeWithText, button.ButtonStyle);
            Assert.IsType<RibbonSeparator>(row.Items[1]);
            RibbonItem inSplit = ((RibbonSplitButton)row.Items[2]).Items[0];
            Assert.Equal("Circle", inSplit.Text);
            // The item nested inside the split button still reaches the section that loaded it.
            Assert.Same(sections[0], inSplit.CustomizationSection);
            RibbonTabSource tab = mg.RibbonRoot.RibbonTabSources[0];
            Assert.True(tab.DefaultDisplay);
            // The tab refers to its panel by id; FindRibbonPanel resolves "RP_Draw" to this same
            // panel in the look-up test.
            Assert.Equal("RP_Draw", tab.Items[0].PanelId);
        }

        [Fact]
        public void LookUpsFindTheLoadedElements()
        {
            MenuGroup mg = Load().MenuGroup;
            MenuMacro line = mg.MacroGroups[0].MenuMacros[0];
            // MenuGroup's FindMacro takes a managed string and MacroGroup's a native one; both
            // return the loaded instance, and an unknown id gives null.
            Assert.Same(line, Internal(mg, "FindMacro", "ID_Line"));
            Assert.Null(Internal(mg, "FindMacro", "ID_None"));
            Assert.Same(line, Internal(mg.MacroGroups[0], "FindMacro", new CFxString("ID_Line")));
            Assert.Same(mg.PopMenus[1], mg.PopMenus.FindPopWithName("Shapes"));
            Assert.Same(mg.Toolbars[0], mg.Toolbars.FindToolbarWithName("Draw"));
            Assert.Same(mg.Toolbars[0], Internal(mg.Toolbars, "FindToolbar", new CFxString("Draw")));
            Assert.Same(mg.RibbonRoot.RibbonPanelSources[0], Internal(mg.RibbonRoot, "FindRibbonPanel", new CFxString("RP_Draw")));
        }

        [Fact]
        public void MacrosAreCreatedRegisteredAndShareTheirDefinition()
        {
            CustomizationSection section = Load();
            MenuGroup mg = section.MenuGroup;
            MacroGroup group = mg.MacroGroups[0];
            // The two creation overloads and AddMacro all append after the two loaded macros and
            // register them so that FindMacro sees them. They also mark both the section and the
            // menu group modified.
            MenuMacro erase = group.CreateMenuMacro("Erase", "^C^C_erase", "ID_Erase");
            MenuMacro move = group.CreateMenuMacro("Move", "^C^C_move", "ID_Move", "Moves objects", MacroType.Any, "m16.png", "m32.png", null);
            MenuMacro copy = new MenuMacro("ID_Copy", "Copy", "^C^C_copy", "Copies objects", null, null);
            group.AddMacro(copy);
            Assert.Equal(new[] { erase, move, copy }, group.MenuMacros.Cast<MenuMacro>().Skip(2));
            Assert.Same(group, move.Parent);
            Assert.Same(move, Internal(mg, "FindMacro", "ID_Move"));
            Assert.Same(copy, Internal(group, "FindMacro", new CFxString("ID_Copy")));
            Assert.Equal("Moves objects", move.macro.ToolTip.BasicContent);
            Assert.True(section.IsModified);
            Assert.True(mg.AnyModified);

            // A macro built with the group as its parent takes the given id, and its tooltip's
            // command name is the given name.
            MenuMacro scale = new MenuMacro(group, "Scale", "^C^C_scale", "ID_Scale", MacroType.Any);
            MenuMacro stretch = new MenuMacro(group, "Stretch", "^C^C_stretch", "ID_Stretch");
            Assert.Equal("ID_Scale", scale.ElementID);
            Assert.Equal("Stretch", stretch.macro.ToolTip.CommandName);
            // After Replace, copy shares erase's definition rather than a copy of it, so renaming
            // erase shows up in copy's tooltip.
            Assert.True(copy.Replace(erase));
            erase.macro.Name = "Delete";
            Assert.Equal("Delete", copy.macro.ToolTip.CommandName);
        }

        [Fact]
        public void EditsTellTheOwnerAndTheIndexesFollow()
        {
            // Each case edits one collection and returns whether its count, or its name and id
            // indexes, followed. Inserting a pop menu already present adds it again (count 3), and
            // assigning a menu from another load replaces "Shapes" under the name look-up. A Clone
            // of a reference or a tab grows the collection to 2 and returns what then sits at
            // index 0.
            Func<MenuGroup, bool>[] edits =
            {
                mg => { mg.MacroGroups[0].MenuMacros.Remove(mg.MacroGroups[0].MenuMacros[0]); return Internal(mg, "FindMacro", "ID_Line") == null && mg.AnyModified; },
                mg => { mg.MacroGroups[0].MenuMacros.Remove(0); return Internal(mg, "FindMacro", "ID_Line") == null; },
                mg => { mg.PopMenus.Remove(0); return mg.PopMenus.FindPopWithName("Draw") == null; },
                mg => { mg.PopMenus.Insert(0, mg.PopMenus[1]); return mg.PopMenus.Count == 3; },
                mg => { PopMenu draw = Load().MenuGroup.PopMenus[0]; mg.PopMenus[1] = draw; return mg.PopMenus.FindPopWithName("Draw") == draw && mg.PopMenus.FindPopWithName("Shapes") == null; },
                mg => { mg.PopMenus[0].PopMenuItems.Add(new PopMenuItem(null, "Arc", mg.PopMenus[0], -1)); return mg.PopMenus[0].PopMenuItems.Count == 3; },
                mg => { mg.PopMenus[1].PopMenuItems.Remove(0); return mg.PopMenus[1].PopMenuItems.Count == 0; },
                mg => { Toolbar t = new Toolbar("Edit", null, "TB_Edit", null, true, default(ToolbarOrient), 0, 0, 1, mg); mg.Toolbars.Insert(0, t); return mg.Toolbars.FindToolbarWithName("") == t; },
                mg => { mg.Toolbars.Remove(mg.Toolbars[0]); return mg.Toolbars.FindToolbarWithName("Draw") == null; },
                mg => { ToolbarItemCollection items = mg.Toolbars[0].ToolbarItems; items.Insert(0, items[1]); return items.Count == 3; },
                mg => { mg.Accelerators.Add(new MenuAccelerator(mg.Accelerators[0], mg)); return mg.AnyModified; },
                mg => { mg.DoubleClickActions.Remove(mg.DoubleClickActions[0]); return mg.AnyModified; },
                mg => { mg.RibbonRoot.RibbonTabSources.Remove(0); return mg.RibbonRoot.RibbonTabSources.Count == 0; },
                mg => { mg.RibbonRoot.RibbonPanelSources.Remove(0); return Internal(mg.RibbonRoot, "FindRibbonPanel", new CFxString("RP_Draw")) == null; },
                mg => { RibbonPanelSource p = new RibbonPanelSource(mg.RibbonRoot) { Id = "RP_Edit" }; mg.RibbonRoot.RibbonPanelSources.Add(p); return Internal(mg.RibbonRoot, "FindRibbonPanel", new CFxString("RP_Edit")) == p; },
                mg => { RibbonTabSource tab = mg.RibbonRoot.RibbonTabSources[0]; tab.Items.Insert(0, new RibbonPanelSourceReference(tab)); return tab.Items.Count == 2; },
                mg => { RibbonPanelSourceReferenceCollection refs = mg.RibbonRoot.RibbonTabSources[0].Items; return refs.Clone(refs[0], refs[0]) == refs[0] && refs.Count == 2; },
                mg => { RibbonRoot root = mg.RibbonRoot; root.RibbonTabSources.Insert(1, new RibbonTabSource(root)); return root.RibbonTabSources.Count == 2; },
                mg => { RibbonTabSourceCollection tabs = mg.RibbonRoot.RibbonTabSources; return tabs.Clone(tabs[0], tabs[0]) == tabs[0] && tabs.Count == 2; },
                mg => { RibbonPanelSource panel = mg.RibbonRoot.RibbonPanelSources[0]; panel.Items.Insert(1, new RibbonSeparator(panel)); return panel.Items.Count == 2; },
                mg => { RibbonPanelSource panel = mg.RibbonRoot.RibbonPanelSources[0]; panel.Items.Add(new RibbonButton(panel)); return panel.Items.Count == 2; },
            };
            foreach (Func<MenuGroup, bool> edit in edits)
            {
                // A fresh load per case keeps the edits from piling up.
                CustomizationSection section = Load();
                Assert.True(edit(section.MenuGroup));
                // Whichever collection was edited, the owning section must end up marked modified.
                Assert.True(section.IsModified);
            }
        }

        [Fact]
        public void RibbonItemsAliasesAndFileNamesEditAndClone()
        {
            RibbonRoot root = Load().MenuGroup.RibbonRoot;
            RibbonPanelSource panel = root.RibbonPanelSources[0];
            RibbonRow row = (RibbonRow)panel.Items[0];
            // Clones of ribbon items copy their scalar settings, here the id, text, macro and
            // style.
            RibbonCommandButton button = (RibbonCommandButton)row.Items[0].Clone();
            Assert.Equal(new[] { "RB_Line", "Line", "ID_Line" }, new[] { button.ElementID, button.Text, button.MacroID });
            Assert.Equal(RibbonButtonStyle.LargeWithText, button.ButtonStyle);
            Assert.Equal(RibbonSplitButtonBehavior.DropDownFollow, ((RibbonSplitButton)row.Items[2].Clone()).Behavior);
            Assert.IsType<RibbonSeparator>(row.Items[1].Clone());
            RibbonPanelSource panelCopy = (RibbonPanelSource)panel.Clone();
            Assert.Equal("Draw", panelCopy.Name);
            // Containers clone without their children: the panel, tab and row copies keep their
            // name or DefaultDisplay but have empty Items.
            Assert.Empty(panelCopy.Items);
            RibbonTabSource tabCopy = (RibbonTabSource)root.RibbonTabSources[0].Clone();
            Assert.True(tabCopy.DefaultDisplay);
            Assert.Empty(tabCopy.Items);
            Assert.Empty(((RibbonRow)row.Clone()).Items);
            RibbonButton plain = new RibbonButton(panel) { ButtonStyle = RibbonButtonStyle.LargeWithHorizontalText };
            Assert.Equal(RibbonButtonStyle.LargeWithHorizontalText, ((RibbonButton)plain.Clone()).ButtonStyle);

            row.Items.Add(button);
            row.Items.Remove(0);
            // The row held three items; adding the clone makes four, and removing index 0 shifts
            // the clone from index 3 to 2.
            Assert.Same(button, row.Items[2]);

            panel.Aliases.Add("A");
            panel.Aliases.Add("C");
            // Removal is by value: "A" goes, leaving only "C".
            panel.Aliases.Remove("A");
            Assert.Equal(new[] { "C" }, panel.Aliases.Cast<string>());
            PartialCuiFileCollection files = new PartialCuiFileCollection();
            files.Add("b.cuix");
            // The second argument names the entry to insert before, and null appends: [b] becomes
            // [a, b], then [a, b, c].
            files.Add("a.cuix", "b.cuix");
            files.Add("c.cuix", null);
            Assert.Equal(new[] { "a.cuix", "b.cuix", "c.cuix" }, files.Cast<string>());
        }

        [Fact]
        public void NoMenuGroupForAMissingOrUnreadableFileOrAnotherName()
        {
            // A missing file, another group name and malformed XML each give a null MenuGroup
            // rather than an exception.
            Assert.Null(new CustomizationSection("missing.xml").MenuGroup);
            Assert.Null(new CustomizationSection(DataFile(), "OTHER").MenuGroup);
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<MenuGroup");
            Assert.Null(new CustomizationSection(file, true).MenuGroup);
            File.Delete(file);
        }

        private static void AssertCopiesOnly<T>(CollectionBase collection, Action<T[], int> copyTo)
        {
            // The array is twice the collection's length and copying starts at offset Count, so
            // the second half must equal the collection in order; for example, the two loaded
            // macros land in slots 2 and 3 of a four-slot array. Only that second half is checked.
            T[] array = new T[2 * collection.Count];
            copyTo(array, collection.Count);
            Assert.Equal(collection.Cast<T>(), array.Skip(collection.Count));
        }

        [Fact]
        public void MendedSlips()
        {
            MenuGroup mg = Load().MenuGroup;
            RibbonRoot root = mg.RibbonRoot;
            AliasCollection aliases = root.RibbonTabSources[0].Aliases;
            aliases.Add("A");
            aliases.Add("C");
            // Add with a second name inserts before that entry, so B lands between A and C.
            aliases.Add("B", "C");
            Assert.Equal(new[] { "A", "B", "C" }, aliases.Cast<string>());

            // Contains on macro groups matches by group name.
            Assert.True(mg.MacroGroups.Contains("Main"));
            Assert.False(mg.MacroGroups.Contains("Other"));
            // IndexOf takes an element id and gives its position, here 1 for the second macro and
            // for the second pop menu; an empty collection gives -1.
            Assert.Equal(1, mg.MacroGroups[0].MenuMacros.IndexOf("ID_Circle"));
            Assert.Equal(1, mg.PopMenus.IndexOf("POP_Shapes"));
            Assert.Equal(-1, new RibbonTabSelectorCollection().IndexOf(new RibbonTabSelector()));

            MenuMacroCollection macros = mg.MacroGroups[0].MenuMacros;
            // CopyTo on every collection type must honour the target index.
            AssertCopiesOnly<MenuMacro>(macros, macros.CopyTo);
            AssertCopiesOnly<MenuAccelerator>(mg.Accelerators, mg.Accelerators.CopyTo);
            AssertCopiesOnly<DoubleClickAction>(mg.DoubleClickActions, mg.DoubleClickActions.CopyTo);
            AssertCopiesOnly<RibbonTabSource>(root.RibbonTabSources, root.RibbonTabSources.CopyTo);
            AssertCopiesOnly<RibbonPanelSource>(root.RibbonPanelSources, root.RibbonPanelSources.CopyTo);
            RibbonPanelSourceReferenceCollection references = root.RibbonTabSources[0].Items;
            AssertCopiesOnly<RibbonPanelSourceReference>(references, references.CopyTo);
            RibbonItemCollection items = ((RibbonRow)root.RibbonPanelSources[0].Items[0]).Items;
            AssertCopiesOnly<RibbonItem>(items, items.CopyTo);
        }
    }
}
