/*
 * One table of a data context (LINQ to SQL's Table<T>): a LINQ source run by linq2db, plus the
 * pending inserts and deletes that the context writes at SubmitChanges.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace FinDataLib
{
    /// <summary>
    /// Reads always go to the database through the context's Query&lt;T&gt;; this class caches no
    /// rows. Writes only queue on the context.
    /// </summary>
    public sealed class Table<T> : IQueryable<T> where T : Entity
    {
        readonly DataContextBase context;

        internal Table(DataContextBase context)
        {
            this.context = context;
        }

        /// <summary>
        /// Each access asks the context for a new query, so Expression, Provider and GetEnumerator
        /// each start from a fresh Query&lt;T&gt;() call.
        /// </summary>
        IQueryable<T> Source
        {
            get { return context.Query<T>(); }
        }

        public Type ElementType
        {
            get { return typeof(T); }
        }

        public Expression Expression
        {
            get { return Source.Expression; }
        }

        public IQueryProvider Provider
        {
            get { return Source.Provider; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Source.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Nothing is written until the context's SubmitChanges. That is why CreateClientMapping
        /// submits the mapping before reading its ID for the line.
        /// </summary>
        public void InsertOnSubmit(T entity)
        {
            context.QueueInsert(entity);
        }

        /// <summary>
        /// Entities are queued one at a time in the order the sequence yields them.
        /// </summary>
        public void InsertAllOnSubmit(IEnumerable<T> entities)
        {
            foreach (T entity in entities)
            {
                context.QueueInsert(entity);
            }
        }

        public void DeleteOnSubmit(T entity)
        {
            context.QueueDelete(entity);
        }
    }
}
