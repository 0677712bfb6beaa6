/*
 * Base of every table class. An entity remembers the context that loaded or inserted it, so its
 * associations can load when read (as LINQ to SQL's deferred loading does), and, while that
 * context tracks objects, the column values it had when loaded, so SubmitChanges can find what
 * changed. EntityInfo holds a table class's mapping, read once from its attributes.
 */
using LinqToDB.Mapping;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace FinDataLib
{
    public abstract class Entity
    {
        internal DataContextBase Context;
        internal object[] Original;

        /// <summary>
        /// The one side of an association: loads on first read through the context that loaded
        /// this entity; null while the entity belongs to no context.
        /// </summary>
        protected T LoadRef<T>(ref T value, ref bool loaded, Expression<Func<T, bool>> match) where T : Entity
        {
            if (!loaded && Context != null)
            {
                value = Context.Query<T>().Where(match).FirstOrDefault();
                loaded = true;
            }
            return value;
        }

        /// <summary>
        /// The many side of an association, created on first read.
        /// </summary>
        protected EntitySet<T> LoadSet<T>(ref EntitySet<T> value, Expression<Func<T, bool>> match, Action<T> attach) where T : Entity
        {
            if (value == null)
            {
                value = new EntitySet<T>(this, match, attach);
            }
            return value;
        }
    }

    internal sealed class EntityInfo
    {
        public string TableName;
        public PropertyInfo[] Columns;
        public string[] ColumnNames;
        public int[] Keys;
        public int Identity = -1;

        static readonly ConcurrentDictionary<Type, EntityInfo> Cache = new ConcurrentDictionary<Type, EntityInfo>();

        public static EntityInfo Get(Type type)
        {
            return Cache.GetOrAdd(type, Build);
        }

        static EntityInfo Build(Type type)
        {
            EntityInfo info = new EntityInfo();
            TableAttribute table = type.GetCustomAttribute<TableAttribute>();
            info.TableName = table != null && table.Name != null ? table.Name : type.Name;

            List<PropertyInfo> columns = new List<PropertyInfo>();
            List<string> names = new List<string>();
            List<int> keys = new List<int>();
            foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                ColumnAttribute column = p.GetCustomAttribute<ColumnAttribute>();
                if (column == null)
                {
                    continue;
                }
                if (p.GetCustomAttribute<PrimaryKeyAttribute>() != null || column.IsPrimaryKey)
                {
                    keys.Add(columns.Count);
                }
                if (p.GetCustomAttribute<IdentityAttribute>() != null || column.IsIdentity)
                {
                    info.Identity = columns.Count;
                }
                columns.Add(p);
                names.Add(column.Name ?? p.Name);
            }
            info.Columns = columns.ToArray();
            info.ColumnNames = names.ToArray();
            info.Keys = keys.ToArray();
            return info;
        }

        public object[] Values(object entity)
        {
            object[] values = new object[Columns.Length];
            for (int i = 0; i < Columns.Length; i++)
            {
                values[i] = Columns[i].GetValue(entity);
            }
            return values;
        }

        /// <summary>
        /// The identity-map key: the type and its primary-key values, e.g. "LayByAgreement|12".
        /// </summary>
        public string Key(object entity)
        {
            string key = entity.GetType().Name;
            foreach (int k in Keys)
            {
                key += "|" + Convert.ToString(Columns[k].GetValue(entity), System.Globalization.CultureInfo.InvariantCulture);
            }
            return key;
        }
    }
}
