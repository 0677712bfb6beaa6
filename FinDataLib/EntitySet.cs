/*
 * The many side of an association (LINQ to SQL's EntitySet): the child rows of one entity, loaded
 * on first use through the context that loaded the parent. Add sets the child's foreign key and,
 * when the parent belongs to a context, inserts the child at that context's next SubmitChanges.
 * It is an IList<T> and a plain IList, so a BindingSource can bind to it through DataMember.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace FinDataLib
{
    /// <summary>
    /// Wraps a List&lt;T&gt; that the Items property fills once, on first use of any member, from
    /// the owner's context filtered by match, and then keeps for the set's lifetime. Every insert,
    /// whether through the typed members or the IList members, passes through Insert, which stamps
    /// the child with attach and queues it on the owner's context. Removals and the indexer setters
    /// change only the in-memory list.
    /// </summary>
    public sealed class EntitySet<T> : IList<T>, IList where T : Entity
    {
        readonly Entity owner;
        readonly Expression<Func<T, bool>> match;
        /// <summary>
        /// Supplied through Entity.LoadSet by the parent's association property.
        /// </summary>
        readonly Action<T> attach;
        List<T> items;

        internal EntitySet(Entity owner, Expression<Func<T, bool>> match, Action<T> attach)
        {
            this.owner = owner;
            this.match = match;
            this.attach = attach;
        }

        List<T> Items
        {
            get
            {
                if (items == null)
                {
                    // Without a context the set starts empty and stays in memory only. Because
                    // items is then non-null, a context the owner gains later is never queried for
                    // this set.
                    items = owner.Context != null ? owner.Context.Query<T>().Where(match).ToList() : new List<T>();
                }
                return items;
            }
        }

        public T this[int index]
        {
            get { return Items[index]; }
            set { Items[index] = value; }
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public void Add(T item)
        {
            Insert(Items.Count, item);
        }

        public bool Remove(T item)
        {
            return Items.Remove(item);
        }

        public void Clear()
        {
            Items.Clear();
        }

        public bool Contains(T item)
        {
            return Items.Contains(item);
        }

        public int IndexOf(T item)
        {
            return Items.IndexOf(item);
        }

        public void Insert(int index, T item)
        {
            Items.Insert(index, item);
            attach(item);
            // attach has already run, so the child carries the foreign key when it is queued. A
            // child that already has a context, such as one this set loaded, is not queued again.
            if (owner.Context != null && item.Context == null)
            {
                owner.Context.QueueInsert(item);
            }
        }

        public void RemoveAt(int index)
        {
            Items.RemoveAt(index);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            Items.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        object IList.this[int index]
        {
            get { return Items[index]; }
            set { Items[index] = (T)value; }
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return this; }
        }

        int IList.Add(object value)
        {
            Add((T)value);
            // Add inserts at the old Count, so this is that index: with 3 items the child lands at
            // 3, and 3 is returned.
            return Items.Count - 1;
        }

        bool IList.Contains(object value)
        {
            // A null or non-T value yields false here, -1 from IndexOf and no change from Remove.
            // The IList indexer setter and Insert instead cast, and throw InvalidCastException for
            // a non-null value that is not a T.
            return value is T && Items.Contains((T)value);
        }

        int IList.IndexOf(object value)
        {
            return value is T ? Items.IndexOf((T)value) : -1;
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (T)value);
        }

        void IList.Remove(object value)
        {
            if (value is T)
            {
                Items.Remove((T)value);
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)Items).CopyTo(array, index);
        }
    }
}
