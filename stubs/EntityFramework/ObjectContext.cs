// Stand-in for Entity Framework 4 (System.Data.Entity): Mono ships EF4 but no EF4 provider for a
// database that runs here. This file: ObjectContext and ObjectSet<T> as the generated model calls
// them, doing the work through ADO.NET on the provider the connection string names. A set reads
// the table named like the set, one column per [EdmScalarProperty] property; AddObject,
// DeleteObject and changed properties are written by SaveChanges, the identity key read back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace System.Data.Objects
{
    public sealed class ObjectContextOptions
    {
        public bool LazyLoadingEnabled { get; set; }
    }

    public class ObjectContext : IDisposable
    {
        private readonly EntityConnection _connection;
        private readonly List<EntityObject> _entries = new List<EntityObject>();
        private readonly Dictionary<string, Dictionary<object, EntityObject>> _identityMap =
            new Dictionary<string, Dictionary<object, EntityObject>>();

        public ObjectContext(string connectionString, string defaultContainerName)
            : this(new EntityConnection(connectionString), defaultContainerName)
        {
        }

        /// <summary>
        /// This stub ignores defaultContainerName. Entity Framework 4 keeps it as
        /// DefaultContainerName, but here tables are found by entity set name alone.
        /// </summary>
        public ObjectContext(EntityConnection connection, string defaultContainerName)
        {
            _connection = connection;
            ContextOptions = new ObjectContextOptions();
        }

        public ObjectContextOptions ContextOptions { get; private set; }

        /// <summary>
        /// The set name is not checked here. Entity Framework 4 throws for a name that its
        /// container does not define.
        /// </summary>
        public ObjectSet<TEntity> CreateObjectSet<TEntity>(string entitySetName) where TEntity : class
        {
            return new ObjectSet<TEntity>(this, entitySetName);
        }

        /// <summary>
        /// This stub accepts only EntityObject instances, so any other object fails the cast. It
        /// also takes over an object already attached to another context. Entity Framework 4
        /// accepts POCO entities and throws for an object tracked by another context.
        /// </summary>
        public void AddObject(string entitySetName, object entity)
        {
            var e = (EntityObject)entity;
            e.Context = this;
            e.EntitySetName = entitySetName;
            e.State = EntityState.Added;
            _entries.Add(e);
        }

        public void DeleteObject(object entity)
        {
            var e = (EntityObject)entity;
            if (e.Context != this)
                throw new InvalidOperationException("The object is not attached to this context.");
            if (e.State == EntityState.Added)
            {
                e.State = EntityState.Detached;
                _entries.Remove(e);
            }
            else
            {
                e.State = EntityState.Deleted;
            }
        }

        /// <summary>Writes added, modified and deleted objects in one transaction; returns how many were written.</summary>
        public int SaveChanges()
        {
            var pending = _entries.Where(e => e.State != EntityState.Unchanged).ToList();
            if (pending.Count == 0)
                return 0;
            using (DbConnection connection = _connection.OpenStoreConnection())
            using (DbTransaction transaction = connection.BeginTransaction())
            {
                foreach (EntityObject e in pending)
                {
                    EntityMap map = EntityMap.For(e.GetType());
                    object key = map.Key.GetValue(e, null);
                    List<PropertyInfo> columns;
                    string sql;
                    switch (e.State)
                    {
                        case EntityState.Added:
                            columns = map.Scalars.Where(p => p != map.Key).ToList();
                            sql = "INSERT INTO " + Quote(e.EntitySetName) + " (" +
                                  string.Join(", ", columns.Select(p => Quote(p.Name))) + ") VALUES (" +
                                  string.Join(", ", columns.Select((p, i) => "@p" + i)) + ")";
                            break;
                        case EntityState.Modified:
                            columns = map.Scalars.Where(p => e.ModifiedProperties.Contains(p.Name)).ToList();
                            sql = "UPDATE " + Quote(e.EntitySetName) + " SET " +
                                  string.Join(", ", columns.Select((p, i) => Quote(p.Name) + " = @p" + i)) +
                                  " WHERE " + Quote(map.Key.Name) + " = @key";
                            break;
                        default:
                            columns = new List<PropertyInfo>();
                            sql = "DELETE FROM " + Quote(e.EntitySetName) + " WHERE " + Quote(map.Key.Name) + " = @key";
                            break;
                    }
                    using (DbCommand command = connection.CreateCommand())
                    {
                        command.Transaction = transaction;
                        command.CommandText = sql;
                        for (int i = 0; i < columns.Count; i++)
                            AddParameter(command, "@p" + i, columns[i].GetValue(e, null));
                        if (e.State != EntityState.Added)
                            AddParameter(command, "@key", key);
                        command.ExecuteNonQuery();
                    }
                    if (e.State == EntityState.Added)
                    {
                        using (DbCommand command = connection.CreateCommand())
                        {
                            command.Transaction = transaction;
                            command.CommandText = "SELECT last_insert_rowid()";
                            map.Key.SetValue(e, ChangeType(command.ExecuteScalar(), map.Key.PropertyType), null);
                        }
                    }
                }
                transaction.Commit();
            }
            foreach (EntityObject e in pending)
            {
                e.ModifiedProperties.Clear();
                if (e.State == EntityState.Deleted)
                {
                    e.State = EntityState.Detached;
                    _entries.Remove(e);
                    IdentityMap(e.EntitySetName).Remove(EntityMap.For(e.GetType()).Key.GetValue(e, null));
                }
                else
                {
                    e.State = EntityState.Unchanged;
                    IdentityMap(e.EntitySetName)[EntityMap.For(e.GetType()).Key.GetValue(e, null)] = e;
                }
            }
            return pending.Count;
        }

        /// <summary>Runs SQL on the store.</summary>
        public int ExecuteStoreCommand(string commandText)
        {
            using (DbConnection connection = _connection.OpenStoreConnection())
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = commandText;
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// This Dispose only forgets the tracked objects and leaves the EntityConnection as it is.
        /// Entity Framework 4 also disposes a connection that the context created from a connection
        /// string.
        /// </summary>
        public void Dispose()
        {
            _entries.Clear();
            _identityMap.Clear();
        }

        internal List<TEntity> Load<TEntity>(string entitySetName)
        {
            EntityMap map = EntityMap.For(typeof(TEntity));
            var identityMap = IdentityMap(entitySetName);
            var result = new List<TEntity>();
            using (DbConnection connection = _connection.OpenStoreConnection())
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT " + string.Join(", ", map.Scalars.Select(p => Quote(p.Name))) +
                                      " FROM " + Quote(entitySetName);
                using (DbDataReader reader = command.ExecuteReader())
                {
                    int keyOrdinal = map.Scalars.IndexOf(map.Key);
                    while (reader.Read())
                    {
                        object key = ChangeType(reader.GetValue(keyOrdinal), map.Key.PropertyType);
                        EntityObject entity;
                        if (!identityMap.TryGetValue(key, out entity))
                        {
                            entity = (EntityObject)Activator.CreateInstance(typeof(TEntity));
                            for (int i = 0; i < map.Scalars.Count; i++)
                                map.Scalars[i].SetValue(entity, ChangeType(reader.GetValue(i), map.Scalars[i].PropertyType), null);
                            entity.Context = this;
                            entity.EntitySetName = entitySetName;
                            entity.State = EntityState.Unchanged;
                            _entries.Add(entity);
                            identityMap[key] = entity;
                        }
                        if (entity.State != EntityState.Deleted)
                            result.Add((TEntity)(object)entity);
                    }
                }
            }
            return result;
        }

        private Dictionary<object, EntityObject> IdentityMap(string entitySetName)
        {
            Dictionary<object, EntityObject> map;
            if (!_identityMap.TryGetValue(entitySetName, out map))
                _identityMap[entitySetName] = map = new Dictionary<object, EntityObject>();
            return map;
        }

        private static void AddParameter(DbCommand command, string name, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        private static string Quote(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }

        private static object ChangeType(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
                return target == type && type.IsValueType ? Activator.CreateInstance(type) : null;
            return target.IsInstanceOfType(value) ? value : Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        private sealed class EntityMap
        {
            private static readonly Dictionary<Type, EntityMap> Maps = new Dictionary<Type, EntityMap>();

            public List<PropertyInfo> Scalars;
            public PropertyInfo Key;

            public static EntityMap For(Type type)
            {
                lock (Maps)
                {
                    EntityMap map;
                    if (!Maps.TryGetValue(type, out map))
                    {
                        map = new EntityMap
                        {
                            Scalars = type.GetProperties()
                                .Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), true)).ToList()
                        };
                        map.Key = map.Scalars.Single(p =>
                            ((EdmScalarPropertyAttribute)p.GetCustomAttributes(typeof(EdmScalarPropertyAttribute), true)[0]).EntityKeyProperty);
                        Maps[type] = map;
                    }
                    return map;
                }
            }
        }
    }

    /// <summary>The rows of one table as entities; queries run in memory over the rows read when enumerated.</summary>
    public class ObjectSet<TEntity> : IQueryable<TEntity> where TEntity : class
    {
        private readonly ObjectContext _context;
        private readonly string _entitySetName;
        private readonly SetQueryProvider _provider;

        internal ObjectSet(ObjectContext context, string entitySetName)
        {
            _context = context;
            _entitySetName = entitySetName;
            _provider = new SetQueryProvider(this);
            Expression = Expression.Constant(this);
        }

        public Type ElementType { get { return typeof(TEntity); } }

        public Expression Expression { get; private set; }

        public IQueryProvider Provider { get { return _provider; } }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return _context.Load<TEntity>(_entitySetName).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private sealed class SetQueryProvider : IQueryProvider
        {
            private readonly ObjectSet<TEntity> _set;

            public SetQueryProvider(ObjectSet<TEntity> set)
            {
                _set = set;
            }

            public IQueryable CreateQuery(Expression expression)
            {
                Type element = expression.Type.GetInterfaces().Concat(new[] { expression.Type })
                    .First(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IQueryable<>))
                    .GetGenericArguments()[0];
                return (IQueryable)GetType().GetMethods().Single(m => m.Name == "CreateQuery" && m.IsGenericMethodDefinition)
                    .MakeGenericMethod(element).Invoke(this, new object[] { expression });
            }

            public IQueryable<TElement> CreateQuery<TElement>(Expression expression)
            {
                return new SetQuery<TElement>(this, expression);
            }

            public object Execute(Expression expression)
            {
                return ((IQueryProvider)new EnumerableQuery<object>(Bind(expression))).Execute(Bind(expression));
            }

            /// <summary>
            /// LINQ to Objects runs the bound query here, so First, Count and similar calls read
            /// the whole table first. Entity Framework 4 sends such operators to the database as
            /// SQL.
            /// </summary>
            public TResult Execute<TResult>(Expression expression)
            {
                Expression bound = Bind(expression);
                return ((IQueryProvider)new EnumerableQuery<TResult>(bound)).Execute<TResult>(bound);
            }

            internal Expression Bind(Expression expression)
            {
                return new SetBinder(_set).Visit(expression);
            }
        }

        /// <summary>Replaces the set in a query with the rows it reads now.</summary>
        private sealed class SetBinder : ExpressionVisitor
        {
            private readonly ObjectSet<TEntity> _set;

            public SetBinder(ObjectSet<TEntity> set)
            {
                _set = set;
            }

            protected override Expression VisitConstant(ConstantExpression node)
            {
                if (node.Value == _set)
                    return Expression.Constant(_set._context.Load<TEntity>(_set._entitySetName).AsQueryable(), typeof(IQueryable<TEntity>));
                return node;
            }
        }

        private sealed class SetQuery<TElement> : IOrderedQueryable<TElement>
        {
            private readonly SetQueryProvider _provider;

            public SetQuery(SetQueryProvider provider, Expression expression)
            {
                _provider = provider;
                Expression = expression;
            }

            public Type ElementType { get { return typeof(TElement); } }

            public Expression Expression { get; private set; }

            public IQueryProvider Provider { get { return _provider; } }

            public IEnumerator<TElement> GetEnumerator()
            {
                return ((IEnumerable<TElement>)new EnumerableQuery<TElement>(_provider.Bind(Expression))).GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
