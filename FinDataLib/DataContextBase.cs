/*
 * What FINDataContext, LBLocalDataContext and BranchDataContext share: LINQ to SQL's DataContext
 * members that the program calls, on linq2db and MySqlConnector over MariaDB.
 * - Queries run through a linq2db DataContext, which takes a pooled connection per query, as LINQ
 *   to SQL does. Each entity a query makes is handed to Tracker: while ObjectTrackingEnabled, an
 *   entity already loaded by this context is returned in place of the new copy (one object per
 *   row), and a new one is remembered with a copy of its column values.
 * - SubmitChanges writes, in one transaction (or in Transaction when the caller set one), the
 *   pending inserts (reading identity keys back), the changed columns of every remembered entity
 *   and the pending deletes, all by primary key.
 * - ExecuteCommand and SubmitChanges run on Connection, opened for the call unless the caller
 *   opened it. The connection string gets IgnoreCommandTransaction, so a command runs inside a
 *   transaction the caller began on Connection.
 */
using LinqToDB;
using LinqToDB.DataProvider;
using LinqToDB.DataProvider.MySql;
using LinqToDB.Interceptors;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace FinDataLib
{
    public abstract class DataContextBase : IDisposable
    {
        static readonly IDataProvider Provider = MySqlTools.GetDataProvider(MySqlVersion.MariaDB10, MySqlProvider.MySqlConnector);

        readonly string connectionString;
        readonly Dictionary<Type, object> tables = new Dictionary<Type, object>();
        readonly Dictionary<string, Entity> tracked = new Dictionary<string, Entity>();
        readonly List<Entity> inserts = new List<Entity>();
        readonly List<Entity> deletes = new List<Entity>();
        LinqToDB.DataContext db;
        MySqlConnection connection;

        protected DataContextBase(string connectionString)
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(connectionString);
            builder.IgnoreCommandTransaction = true;
            this.connectionString = builder.ConnectionString;
            ObjectTrackingEnabled = true;
        }

        /// <summary>
        /// A connection string from the program's config file, by name.
        /// </summary>
        public static string ConfigConnectionString(string name)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            if (settings == null)
            {
                throw new ConfigurationErrorsException("The config file has no connection string named \"" + name + "\".");
            }
            return settings.ConnectionString;
        }

        public bool ObjectTrackingEnabled { get; set; }

        /// <summary>
        /// Held only: associations load when read, whatever LoadWith names.
        /// </summary>
        public DataLoadOptions LoadOptions { get; set; }

        public DbConnection Connection
        {
            get
            {
                if (connection == null)
                {
                    connection = new MySqlConnection(connectionString);
                }
                return connection;
            }
        }

        public DbTransaction Transaction { get; set; }

        public Table<T> GetTable<T>() where T : Entity
        {
            object table;
            if (!tables.TryGetValue(typeof(T), out table))
            {
                table = new Table<T>(this);
                tables[typeof(T)] = table;
            }
            return (Table<T>)table;
        }

        internal IQueryable<T> Query<T>() where T : Entity
        {
            if (db == null)
            {
                db = new LinqToDB.DataContext(new DataOptions().UseConnectionString(Provider, connectionString));
                db.AddInterceptor(new Tracker(this));
            }
            return db.GetTable<T>();
        }

        internal void QueueInsert(Entity entity)
        {
            if (!inserts.Contains(entity))
            {
                inserts.Add(entity);
            }
        }

        internal void QueueDelete(Entity entity)
        {
            // Deleting an entity still waiting to be inserted just drops the insert.
            if (inserts.Remove(entity))
            {
                return;
            }
            if (!deletes.Contains(entity))
            {
                deletes.Add(entity);
            }
        }

        /// <summary>
        /// Runs the command with {0}, {1}... sent as parameters; returns the rows it matched.
        /// </summary>
        public int ExecuteCommand(string command, params object[] parameters)
        {
            string sql = Regex.Replace(command, @"\{(\d+)\}", "@p$1");
            return Run(() => Execute(sql, parameters ?? new object[0]));
        }

        public void SubmitChanges()
        {
            List<Action> afterCommit = new List<Action>();
            Run(() =>
            {
                DbTransaction own = Transaction == null ? Connection.BeginTransaction() : null;
                try
                {
                    foreach (Entity entity in inserts)
                    {
                        Insert(entity, afterCommit);
                    }
                    if (ObjectTrackingEnabled)
                    {
                        foreach (Entity entity in tracked.Values.ToList())
                        {
                            Update(entity, afterCommit);
                        }
                    }
                    foreach (Entity entity in deletes)
                    {
                        Delete(entity, afterCommit);
                    }
                    if (own != null)
                    {
                        own.Commit();
                    }
                }
                catch
                {
                    if (own != null)
                    {
                        own.Rollback();
                    }
                    throw;
                }
                finally
                {
                    if (own != null)
                    {
                        own.Dispose();
                    }
                }
                return 0;
            });
            inserts.Clear();
            deletes.Clear();
            foreach (Action action in afterCommit)
            {
                action();
            }
        }

        void Insert(Entity entity, List<Action> afterCommit)
        {
            EntityInfo info = EntityInfo.Get(entity.GetType());
            object[] values = info.Values(entity);
            List<string> names = new List<string>();
            List<object> args = new List<object>();
            for (int i = 0; i < values.Length; i++)
            {
                if (i != info.Identity)
                {
                    names.Add(Quote(info.ColumnNames[i]));
                    args.Add(values[i]);
                }
            }
            string marks = string.Join(", ", Enumerable.Range(0, args.Count).Select(i => "@p" + i));
            Execute("INSERT INTO " + Quote(info.TableName) + " (" + string.Join(", ", names) + ") VALUES (" + marks + ")", args.ToArray());

            if (info.Identity >= 0)
            {
                using (DbCommand read = NewCommand("SELECT LAST_INSERT_ID()", new object[0]))
                {
                    object id = read.ExecuteScalar();
                    Type type = Nullable.GetUnderlyingType(info.Columns[info.Identity].PropertyType) ?? info.Columns[info.Identity].PropertyType;
                    info.Columns[info.Identity].SetValue(entity, Convert.ChangeType(id, type));
                }
            }
            afterCommit.Add(() => Attach(entity, info));
        }

        void Update(Entity entity, List<Action> afterCommit)
        {
            EntityInfo info = EntityInfo.Get(entity.GetType());
            object[] values = info.Values(entity);
            List<string> sets = new List<string>();
            List<object> args = new List<object>();
            for (int i = 0; i < values.Length; i++)
            {
                if (!info.Keys.Contains(i) && !Equals(values[i], entity.Original[i]))
                {
                    sets.Add(Quote(info.ColumnNames[i]) + " = @p" + args.Count);
                    args.Add(values[i]);
                }
            }
            if (sets.Count == 0)
            {
                return;
            }
            Execute("UPDATE " + Quote(info.TableName) + " SET " + string.Join(", ", sets) + KeyFilter(info, entity, args), args.ToArray());
            afterCommit.Add(() => entity.Original = values);
        }

        void Delete(Entity entity, List<Action> afterCommit)
        {
            EntityInfo info = EntityInfo.Get(entity.GetType());
            List<object> args = new List<object>();
            Execute("DELETE FROM " + Quote(info.TableName) + KeyFilter(info, entity, args), args.ToArray());
            afterCommit.Add(() =>
            {
                tracked.Remove(info.Key(entity));
                entity.Original = null;
            });
        }

        static string KeyFilter(EntityInfo info, Entity entity, List<object> args)
        {
            if (info.Keys.Length == 0)
            {
                throw new InvalidOperationException(info.TableName + " has no primary key.");
            }
            StringBuilder filter = new StringBuilder(" WHERE ");
            for (int k = 0; k < info.Keys.Length; k++)
            {
                int column = info.Keys[k];
                filter.Append(k > 0 ? " AND " : "").Append(Quote(info.ColumnNames[column])).Append(" = @p").Append(args.Count);
                args.Add(info.Columns[column].GetValue(entity));
            }
            return filter.ToString();
        }

        /// <summary>
        /// Makes an inserted or loaded entity this context's own: associations load through it,
        /// and while tracking, its later changes are written by SubmitChanges.
        /// </summary>
        void Attach(Entity entity, EntityInfo info)
        {
            entity.Context = this;
            if (ObjectTrackingEnabled && info.Keys.Length > 0)
            {
                entity.Original = info.Values(entity);
                tracked[info.Key(entity)] = entity;
            }
        }

        static string Quote(string name)
        {
            return "`" + name + "`";
        }

        DbCommand NewCommand(string sql, object[] args)
        {
            DbCommand command = Connection.CreateCommand();
            command.CommandText = sql;
            command.Transaction = Transaction;
            for (int i = 0; i < args.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = args[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        int Execute(string sql, object[] args)
        {
            using (DbCommand command = NewCommand(sql, args))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens Connection for the work and closes it after, unless the caller had opened it.
        /// </summary>
        T Run<T>(Func<T> work)
        {
            bool opened = false;
            if (Connection.State != ConnectionState.Open)
            {
                Connection.Open();
                opened = true;
            }
            try
            {
                return work();
            }
            finally
            {
                if (opened)
                {
                    Connection.Close();
                }
            }
        }

        public void Dispose()
        {
            if (db != null)
            {
                db.Dispose();
                db = null;
            }
            if (connection != null)
            {
                connection.Dispose();
                connection = null;
            }
        }

        sealed class Tracker : EntityServiceInterceptor
        {
            readonly DataContextBase owner;

            public Tracker(DataContextBase owner)
            {
                this.owner = owner;
            }

            public override object EntityCreated(EntityCreatedEventData eventData, object entity)
            {
                Entity created = entity as Entity;
                if (created == null)
                {
                    return entity;
                }
                EntityInfo info = EntityInfo.Get(created.GetType());
                Entity known;
                if (owner.ObjectTrackingEnabled && info.Keys.Length > 0 && owner.tracked.TryGetValue(info.Key(created), out known))
                {
                    return known;
                }
                owner.Attach(created, info);
                return created;
            }
        }
    }
}
