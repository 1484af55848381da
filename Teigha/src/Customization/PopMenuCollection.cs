using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.InteropServices;

namespace Teigha.Customization
{
    /// <summary>
    /// Ordered list of one menu group's pop-up menus, plus a name index used by FindPopWithName.
    /// The list holds the menus themselves. The index holds only weak references, so it never keeps
    /// a menu alive.
    /// </summary>
    [XmlType]
    public class PopMenuCollection : MenuGroupItemsCollection
    {
        internal PopMenuCollection(MenuGroup menugroup)
        {
            base.Owner = menugroup;
            // Name lookups use the default string comparer, so they are case-sensitive. If a later
            // menu has the same name, it replaces the earlier entry.
            m_PopMenuDictionary = new Dictionary<string, WeakReference>();
        }

        /// <summary>
        /// Unlike Add, this does not notify the owner group. The menu is still indexed by name.
        /// </summary>
        internal void AddInternal(PopMenu popmenu)
        {
            base.List.Add(popmenu);
            m_PopMenuDictionary[popmenu.Name] = new WeakReference(popmenu);
        }

        internal Dictionary<string, WeakReference> m_PopMenuDictionary;

        public StringCollection AllAliases
        {
            get { return null; }
        }

        /// <summary>
        /// Sets or gets pop menu from the pop menus collection
        /// </summary>
        public PopMenu this[int index]
        {
            get
            {
                if (index >= 0)
                    return (PopMenu)base.List[index];

                return null;
            }
            set
            {
                if (index >= 0)
                {
                    PopMenu old = (PopMenu)base.List[index];
                    base.List[index] = value;
                    Owner.OnPopMenuAdded(value);
                    if (old != null && FindPopWithName(old.Name) == old)
                        m_PopMenuDictionary.Remove(old.Name);
                    m_PopMenuDictionary[value.Name] = new WeakReference(value);
                }
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddPopMenu(PopMenu popMenu, PopMenu insertBefore)
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected bool AddPopMenu(PopMenu pm)
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsNameFree(string pmName)
        {
            return false;
        }

        /// <summary>
        /// Returns null when the name was never indexed or the menu has been garbage-collected. A
        /// null name throws ArgumentNullException from the dictionary.
        /// </summary>
        public PopMenu FindPopWithName(string pmName)
        {
            WeakReference item = null;
            Dictionary<string, WeakReference> popMenus = m_PopMenuDictionary;

            if (popMenus != null)
            {
                // ContainsKey succeeding means TryGetValue fills item, so item is non-null for the
                // IsAlive check.
                if (popMenus.ContainsKey(pmName))
                {
                    item = null;
                    m_PopMenuDictionary.TryGetValue(pmName, out item);
                    if (item.IsAlive)
                        return (PopMenu)item.Target;
                }

                return null;
            }
            else
                return null;
        }

        public PopMenu FindPopWithAlias(string pmAlias)
        {
            return null;
        }

        public string NextAlias([MarshalAs(UnmanagedType.U1)] bool isContext)
        {
            if (isContext)
                return null;
            else
                return null;
        }

        #region Customization CollectionBase operations
        /// <summary>
        /// Adds a pop menu to the pop menus collection
        /// </summary>
        /// <param name="popMenu">popmenu object to add</param>      
        public void Add(PopMenu popMenu)
        {
            // The name is indexed only when the owner is a MenuGroup. With any other owner the
            // menu is in the list, but FindPopWithName will not find it.
            base.List.Add(popMenu);
            MenuGroup mg = this.Owner as MenuGroup;

            if (mg != null)
            {
                mg.OnPopMenuAdded(popMenu);
                m_PopMenuDictionary[popMenu.Name] = new WeakReference(popMenu);
            }
        }

        /// <summary>
        /// ICollectionbase Remove operation
        /// </summary>
        public void Remove(PopMenu popMenu)
        {
            base.List.Remove(popMenu);
            MenuGroup mg = this.Owner as MenuGroup;

            if (mg != null)
            {
                mg.OnPopMenuRemoved(popMenu);
                // The name stays indexed when it leads to another menu of the same name.
                if (popMenu != null && FindPopWithName(popMenu.Name) == popMenu)
                    m_PopMenuDictionary.Remove(popMenu.Name);
            }
        }

        /// <summary>
        /// ICollectionbase Remove operation
        /// </summary>
        public void Remove(int index)
        {
            if (index >= 0)
            {
                // Read the menu before RemoveAt so its name is still known. The owner is notified
                // while the item is still at that index.
                PopMenu pm = this[index];
                this.Owner.OnPopMenuRemoved(index);

                if (pm != null && FindPopWithName(pm.Name) == pm)
                    m_PopMenuDictionary.Remove(pm.Name);
                
                base.List.RemoveAt(index);
            }
        }

        /// <summary>
        /// Inserts the PopMenu in the menu collection at the specified index value.
        /// </summary>
        /// <param name="index">The Index of item</param>
        /// <param name="value">The pop menu</param>
        public void Insert(int index, PopMenu value)
        {
            // A negative index falls back to appending, with the same notification and indexing as
            // Add.
            if (index >= 0)
            {
                MenuGroup mg = this.Owner as MenuGroup;
                base.List.Insert(index, value);

                if (mg != null)
                {
                    mg.OnPopMenuInsert(index, value);
                    m_PopMenuDictionary[value.Name] = new WeakReference(value);
                }
            }
            else
            {
                base.List.Add(value);
                MenuGroup mg = Owner as MenuGroup;

                if (mg != null)
                {
                    mg.OnPopMenuAdded(value);
                    m_PopMenuDictionary[value.Name] = new WeakReference(value);
                }
            }
        }

        /// <summary>
        /// Returns the index of the PopMenu in the collection. If not found, returns -1.
        /// </summary>
        /// <param name="value">The Item in the collection.</param>
        /// <returns>The index of the item.</returns>
        public int IndexOf(PopMenu value)
        {
            return base.List.IndexOf(value);
        }
        /// <summary>
        /// Determines whether PopMenu is in the collection.
        /// </summary>
        /// <param name="value">The popmenu to check</param>
        /// <returns>true, if popmenu exists, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(PopMenu value)
        {
            return base.List.Contains(value);
        }
        /// <summary>
        /// Copies the elements of the ICollection to an Array, starting at a particular index.        /// </summary>
        /// <param name="array">The destination array.</param>
        /// <param name="index">The index at which to start copying.</param>
        public void CopyTo(PopMenu[] array, int index)
        {
            base.List.CopyTo(array, index);
        }
        #endregion Customization CollectionBase operations

        public PopMenu Clone(PopMenu sourceMenu, PopMenu insertBefore, ref ContainerCloneAction action)
        {
 	        return null;
        }
        public override CustomizationElement Clone(CustomizationElement source, CustomizationElement insertBefore, ref ContainerCloneAction action)
        {
            return null;
        }

    }
}
