/*
 * Models a toolbar, its list of items, and the base class shared by toolbar items. Toolbar wraps a
 * native toolbar pointer. Only its native-pointer constructor creates a ToolbarItemCollection; the
 * other two constructors leave ToolbarItems null. The collection changes its List and then calls
 * back into its owning Toolbar, which marks the parent MenuGroup modified after any add, insert or
 * remove. Because the collection casts its Owner to Toolbar on every change, it must be
 * constructed with a Toolbar as owner.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml.Serialization;

using Teigha.Runtime;

namespace Teigha.Customization
{
    /// <summary category="Customization">
    /// The interface for a toolbar.
    /// </summary>
    [XmlType("Toolbar")]
    public class Toolbar : CustomizationElement, ICustomizationContainer
    {
        internal unsafe CFxUIToolbarItem* m_pImpl;
        internal ToolbarItemCollection m_Coll;
        /// <summary>
        /// No constructor sets this field, so every new toolbar is named with an empty string until
        /// Name is assigned.
        /// </summary>
        internal string m_Name = string.Empty;

        internal unsafe CFxUIToolbarItem* getImpl()
        {
            return m_pImpl;
        }

        // Creates an inial toolbar
        public Toolbar(Toolbar toolbarIn, MenuGroup parent, int index) : base(parent)
        {
        }

        /// <summary>
        /// Every argument except parent is ignored: the toolbar keeps an empty name and a null item
        /// collection.
        /// </summary>
        public Toolbar(string name, string description, string UID, StringCollection aliasList, bool bToolbarOn, ToolbarOrient orient, int xval, int yval, int rows, MenuGroup parent) : base(parent)
        {
        }

        internal unsafe Toolbar(CFxUIToolbarItem *ptoolbar, MenuGroup parent) : base(parent)
        {
            this.m_pImpl = ptoolbar;
            // The collection is given this toolbar as owner, which its change methods rely on when
            // they cast Owner back to Toolbar.
            this.m_Coll = new ToolbarItemCollection(this);
        }

        /// <summary>
        /// Never null unless set so: the toolbar collection indexes toolbars by it.
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public AliasCollection Aliases
        {
            get { return null; }
        }

        public string Description
        {
            get { return null; }
            set { }
        }

        public ToolbarItemCollection ToolbarItems
        {
            get { return this.m_Coll; }
        }

        public virtual CustomizationCollection ContainerCollection
        {
            get { return null; }
        }

        public ToolbarOrient ToolbarOrient
        {
            get { return default(ToolbarOrient); }
            set { }
        }

        public new MenuGroup Parent
        {
            get { return (MenuGroup)base.Parent; }
            set { base.Parent = value; }
        }

        public override void SetIsModified() { }

        public override void Replace(CustomizationElement element) { }

        public override void FillPropertyBag(IPropertyBag bag) { }

        // This toolbar's own SetIsModified does nothing, so changes to its items are reported
        // to its menu group.
        internal void OnToolbarButtonAdded(ToolbarItemBase item) { OnToolbarButtonsChanged(); }
        internal void OnToolbarButtonRemoved(ToolbarItemBase item) { OnToolbarButtonsChanged(); }
        internal void OnToolbarButtonRemoved(int index) { OnToolbarButtonsChanged(); }
        internal void OnToolbarButtonInsert(int index, ToolbarItemBase item) { OnToolbarButtonsChanged(); }

        private void OnToolbarButtonsChanged()
        {
            // A toolbar with no parent menu group reports item changes nowhere.
            if (Parent != null)
                Parent.SetIsModified();
        }
    }

    // The Toolbar item collection object
    public class ToolbarItemCollection : CustomizationCollection
    {

        /// <summary>
        /// Adds without calling back to the toolbar, so the menu group is not marked modified.
        /// </summary>
        internal void AddInternal(ToolbarItemBase item)
        {
            List.Add(item);
        }

        // Initializes this collection and links 
        // it to its owner element
        public ToolbarItemCollection(CustomizationElement owner) : base(owner)
        {

        }

        // Returns the toolbar item at index position <index>
        public new ToolbarItemBase this[int index]
        {
            // A negative index gives null; an index past the end is left to List.
            get
            {
                if (index >= 0)
                    return (ToolbarItemBase)this.List[index];
                else
                    return null;
            }
            set
            {
                if (index >= 0)
                {
                    // A replacement is reported as an added button; the item it replaces is not
                    // reported as removed.
                    this.List[index] = value;
                    ((Toolbar)(this.Owner)).OnToolbarButtonAdded(value);
                }
            }
        }

        /// <summary>
        /// The override has an empty body, so this class places no check on values entering the
        /// list.
        /// </summary>
        protected override void OnValidate(object value)
        {
        }

        // Add a toolbar item to the toolbar
        public void Add(ToolbarItemBase Item)
        {
            this.List.Add(Item);
            ((Toolbar)(this.Owner)).OnToolbarButtonAdded(Item);
        }

        // Remove a toolbar item from the toolbar
        public void Remove(ToolbarItemBase element)
        {
            this.List.Remove(element);
            ((Toolbar)(this.Owner)).OnToolbarButtonRemoved(element);
        }

        public void Remove(int index)
        {
            if (index >= 0 && index < this.List.Count)
            {
                // Out-of-range indexes are ignored, and then the toolbar is not told.
                this.List.RemoveAt(index);
                ((Toolbar)(this.Owner)).OnToolbarButtonRemoved(index);
            }
        }

        public void Insert(int index, ToolbarItemBase value)
        {
            // A negative index appends instead of being ignored. For example, Insert(-1, item) on
            // three items puts the item at index 3 and reports it as added; an index past Count is
            // left to List.Insert.
            if (index >= 0)
            {
                this.List.Insert(index, value);
                ((Toolbar)(this.Owner)).OnToolbarButtonInsert(index, value);
            }
            else
            {
                this.List.Add(value);
                ((Toolbar)(this.Owner)).OnToolbarButtonAdded(value);
            }
        }

        public int IndexOf(ToolbarItemBase value)
        {
            return List.IndexOf(value);
        }

        public bool Contains(ToolbarItemBase value)
        {
            return this.List.Contains(value);
        }

        public void CopyTo(ToolbarItemBase[] array1, int index)
        {
            // Only a negative start index is screened; a null array or too little space is left to
            // List.CopyTo.
            if (index >= 0)
                this.List.CopyTo(array1, index);
        }
    }

    // The common toolbar item for a toolbarbutton, a separator, and a toolbar,
    // all xml serializable
    public class ToolbarItemBase : CustomizationElement
    {
        /// <summary>
        /// Returns null here; ToolbarButton overrides it to return its own native pointer.
        /// </summary>
        internal virtual unsafe CFxUIToolbarItem* getUIImpl()
        {
            return null;
        }

        internal ToolbarItemBase(ElementBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Casts the base parent to Toolbar, so an item whose parent is some other element throws
        /// InvalidCastException when this is read.
        /// </summary>
        public new Toolbar Parent
        {
            get
            {
                return (Toolbar)base.Parent;
            }
            set
            {
                base.Parent = value;
            }
        }

    }
}
