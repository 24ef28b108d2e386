// Stand-in for protobuf-csharp-port (lite runtime): PopsicleList, the list of a repeated field.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Google.ProtocolBuffers.Collections
{
    public interface IPopsicleList<T> : IList<T>
    {
        void AddRange(IEnumerable<T> collection);
    }

    // What the message runtime needs of a list without knowing its element type.
    internal interface IRepeatedField : IEnumerable
    {
        int Count { get; }
        void AddObject(object item);
        void MakeReadOnly();
        IRepeatedField CopyWritable();
    }

    // Mutable in a builder, frozen once its message is built.
    public sealed class PopsicleList<T> : IPopsicleList<T>, IRepeatedField
    {
        internal static readonly PopsicleList<T> Empty = new PopsicleList<T>(true);

        readonly List<T> m_items = new List<T>();
        bool m_readOnly;

        public PopsicleList()
        {
        }

        PopsicleList(bool readOnly)
        {
            m_readOnly = readOnly;
        }

        public void MakeReadOnly()
        {
            m_readOnly = true;
        }

        void CheckWritable()
        {
            if (m_readOnly)
            {
                throw new NotSupportedException("The list of a built message cannot be changed.");
            }
        }

        void CheckWritable(T item)
        {
            CheckWritable();
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
        }

        public T this[int index]
        {
            get { return m_items[index]; }
            set
            {
                CheckWritable(value);
                m_items[index] = value;
            }
        }

        public int Count
        {
            get { return m_items.Count; }
        }

        public bool IsReadOnly
        {
            get { return m_readOnly; }
        }

        public void Add(T item)
        {
            CheckWritable(item);
            m_items.Add(item);
        }

        public void AddRange(IEnumerable<T> collection)
        {
            foreach (T item in collection)
            {
                Add(item);
            }
        }

        public void Insert(int index, T item)
        {
            CheckWritable(item);
            m_items.Insert(index, item);
        }

        public bool Remove(T item)
        {
            CheckWritable();
            return m_items.Remove(item);
        }

        public void RemoveAt(int index)
        {
            CheckWritable();
            m_items.RemoveAt(index);
        }

        public void Clear()
        {
            CheckWritable();
            m_items.Clear();
        }

        public bool Contains(T item)
        {
            return m_items.Contains(item);
        }

        public int IndexOf(T item)
        {
            return m_items.IndexOf(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            m_items.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return m_items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_items.GetEnumerator();
        }

        void IRepeatedField.AddObject(object item)
        {
            Add((T)item);
        }

        IRepeatedField IRepeatedField.CopyWritable()
        {
            PopsicleList<T> copy = new PopsicleList<T>();
            copy.m_items.AddRange(m_items);
            return copy;
        }
    }
}
