// Stand-in for Entity Framework 4 (System.Data.Entity): Mono ships EF4 but no EF4 provider for a
// database that runs here. This file: the entity base classes and attributes that the generated
// model (ModelSettings.Designer.cs, LorleTixCookSetCompType.cs) uses, with change tracking for
// ObjectContext.SaveChanges.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;

namespace System.Data.Objects.DataClasses
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EdmEntityTypeAttribute : Attribute
    {
        public string NamespaceName { get; set; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EdmComplexTypeAttribute : Attribute
    {
        public string NamespaceName { get; set; }
        public string Name { get; set; }
    }

    /// <summary>Marks a property stored in a column of the same name; EntityKeyProperty marks the identity key.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmScalarPropertyAttribute : Attribute
    {
        public bool EntityKeyProperty { get; set; }
        public bool IsNullable { get; set; } = true;
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmRelationshipNavigationPropertyAttribute : Attribute
    {
        /// <summary>
        /// The arguments are dropped in this stub. EF's attribute keeps them as
        /// RelationshipNamespaceName, RelationshipName and TargetRoleName.
        /// </summary>
        public EdmRelationshipNavigationPropertyAttribute(string relationshipNamespaceName, string relationshipName, string targetRoleName)
        {
        }
    }

    [Serializable]
    public abstract class StructuralObject
    {
        /// <summary>
        /// Both reports are empty in this stub, so no PropertyChanging or PropertyChanged event is
        /// raised. EF's StructuralObject raises them. Here only EntityObject's override below
        /// records changes.
        /// </summary>
        protected virtual void ReportPropertyChanging(string property) { }

        protected virtual void ReportPropertyChanged(string property) { }

        protected internal static T SetValidValue<T>(T value)
        {
            return value;
        }

        protected internal static string SetValidValue(string value, bool isNullable)
        {
            if (value == null && !isNullable)
                throw new ConstraintException("This property cannot be set to a null value.");
            return value;
        }
    }

    [Serializable]
    public abstract class ComplexObject : StructuralObject
    {
    }

    /// <summary>
    /// Internal here with consecutive values, whereas EF's System.Data.EntityState is a public
    /// flags enum.
    /// </summary>
    internal enum EntityState { Detached, Unchanged, Added, Modified, Deleted }

    [Serializable]
    public abstract class EntityObject : StructuralObject, IEntityWithRelationships
    {
        [NonSerialized] internal ObjectContext Context;
        [NonSerialized] internal string EntitySetName;
        [NonSerialized] internal EntityState State;
        [NonSerialized] internal HashSet<string> ModifiedProperties = new HashSet<string>();
        [NonSerialized] private RelationshipManager _relationships;

        protected override void ReportPropertyChanged(string property)
        {
            if (State == EntityState.Unchanged || State == EntityState.Modified)
            {
                State = EntityState.Modified;
                ModifiedProperties.Add(property);
            }
        }

        RelationshipManager IEntityWithRelationships.RelationshipManager
        {
            get { return _relationships ?? (_relationships = new RelationshipManager()); }
        }
    }

    public interface IEntityWithRelationships
    {
        RelationshipManager RelationshipManager { get; }
    }

    /// <summary>Holds the related ends an entity was given in memory; related rows are not loaded from the store.</summary>
    public class RelationshipManager
    {
        private readonly Dictionary<string, object> _ends = new Dictionary<string, object>();

        public EntityCollection<T> GetRelatedCollection<T>(string relationshipName, string targetRoleName) where T : class
        {
            return (EntityCollection<T>)GetEnd(relationshipName, targetRoleName, () => new EntityCollection<T>());
        }

        public EntityReference<T> GetRelatedReference<T>(string relationshipName, string targetRoleName) where T : class
        {
            return (EntityReference<T>)GetEnd(relationshipName, targetRoleName, () => new EntityReference<T>());
        }

        public void InitializeRelatedCollection<T>(string relationshipName, string targetRoleName, EntityCollection<T> entityCollection) where T : class
        {
            _ends[relationshipName + "/" + targetRoleName] = entityCollection;
        }

        public void InitializeRelatedReference<T>(string relationshipName, string targetRoleName, EntityReference<T> entityReference) where T : class
        {
            _ends[relationshipName + "/" + targetRoleName] = entityReference;
        }

        private object GetEnd(string relationshipName, string targetRoleName, Func<object> create)
        {
            object end;
            if (!_ends.TryGetValue(relationshipName + "/" + targetRoleName, out end))
                _ends[relationshipName + "/" + targetRoleName] = end = create();
            return end;
        }
    }

    [Serializable]
    public sealed class EntityCollection<T> : IEnumerable<T> where T : class
    {
        /// <summary>
        /// Enumeration is all this stub offers. EF's EntityCollection also has Add, Remove, Count
        /// and Load.
        /// </summary>
        private readonly List<T> _items = new List<T>();
        public IEnumerator<T> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    [Serializable]
    public sealed class EntityReference<T> where T : class
    {
        public T Value { get; set; }
    }
}
