using System;
using System.Collections;
using Teigha.DatabaseServices;

namespace Teigha.EditorInput
{
    public enum SelectionMethod
    {
        NonGraphical,
        Window,
        Crossing,
        Fence
    }

    public enum PickPointKind
    {
        InfiniteLine
    }

    /// <summary>
    /// The objects that a selection picked.
    /// </summary>
    public abstract class SelectionSet : IEnumerable
    {
        public abstract ObjectId[] GetObjectIds();

        public abstract IEnumerator GetEnumerator();
    }

    /// <summary>
    /// A selection set over the ids of one selection; each selected object is made when it is read.
    /// </summary>
    internal sealed class SelectionSetDelayMarshalled : SelectionSet
    {
        private ObjectId[] m_ids;
        private SelectionMethod m_method;

        internal SelectionSetDelayMarshalled(ObjectId[] ids, SelectionMethod method)
        {
            m_ids = ids;
            m_method = method;
        }

        public override ObjectId[] GetObjectIds()
        {
            return (ObjectId[])m_ids.Clone();
        }

        public override IEnumerator GetEnumerator()
        {
            return new SelectedObjectEnumerator(this);
        }

        internal int Count
        {
            get { return m_ids.Length; }
        }

        internal SelectedObject this[int index]
        {
            get { return new SelectedObject(m_ids[index], m_method, 0); }
        }
    }

    /// <summary>
    /// Which objects a selection may pick; the stand-in drawing has one kind of entity, so it is
    /// not read.
    /// </summary>
    public class SelectionFilter
    {
    }

    /// <summary>
    /// An object that a selection picked; nothing reads its method or marker, so they are not kept.
    /// </summary>
    public class SelectedObject
    {
        private ObjectId m_id;

        public SelectedObject(ObjectId id, SelectionMethod method, int gsMarker)
        {
            m_id = id;
        }

        public ObjectId ObjectId
        {
            get { return m_id; }
        }
    }

    public class SelectedSubObject
    {
        public SelectedSubObject(FullSubentityPath path, SelectionMethod method, int gsMarker)
        {
        }
    }

    internal partial class SelectedObjectEnumerator
    {
        public virtual bool MoveNext()
        {
            if (m_iCurIndex < m_pSSet.Count)
                m_iCurIndex++;
            return m_iCurIndex < m_pSSet.Count;
        }

        public virtual object Current
        {
            get { return m_pSSet[m_iCurIndex]; }
        }

        private void DisposeManaged()
        {
            m_pSSet = null;
        }

        private void DisposeUnmanaged()
        {
        }
    }

    /// <summary>
    /// The base of the jigs, which draw while the user drags.
    /// </summary>
    public abstract class Jig
    {
    }

    public abstract class JigPromptOptions
    {
        /// <summary>
        /// The default value as the prompt shows it; none by default.
        /// </summary>
        protected internal virtual string GetDefaultValueString()
        {
            return null;
        }
    }
}
