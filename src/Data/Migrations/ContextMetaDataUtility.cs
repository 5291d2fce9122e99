using System;
using System.Data.Entity;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace BackupExtractor.UI.Data.Migrations
{
    internal static partial class ContextMetaData
    {
        /// <summary>
        /// Gets the name of the store table that an entity type is mapped to.
        /// </summary>
        /// <param name="type">Entity type</param>
        /// <param name="context">DbContext</param>
        /// <returns>The mapped table name</returns>
        internal static string GetTableName(Type type, DbContext context)
        {
            // The metadata workspace is reached through ObjectContext. The Single() calls below
            // throw when the type is unmapped or matches more than once.
            ObjectContext objectContext = ((IObjectContextAdapter) context).ObjectContext;

            // Get the part of the model that contains info about the actual CLR types
            var objectItemCollection = (ObjectItemCollection)objectContext.MetadataWorkspace.GetItemCollection(DataSpace.OSpace);

            // Get the entity type from the model that maps to the CLR type
            var entityType = objectContext.MetadataWorkspace.GetItems<EntityType>(DataSpace.OSpace).Single(e => objectItemCollection.GetClrType(e) == type);

            // Get the entity set that uses this entity type
            var entitySet = objectContext.MetadataWorkspace.GetItems<EntityContainer>(DataSpace.CSpace).Single().EntitySets.Single(s => s.ElementType.Name == entityType.Name);

            // Find the mapping between conceptual and storage model for this entity set
            var mapping = objectContext.MetadataWorkspace.GetItems<EntityContainerMapping>(DataSpace.CSSpace).Single()
                .EntitySetMappings.Single(s => s.EntitySet == entitySet);

            // This throws unless the entity has exactly one type mapping and one fragment. An
            // entity split across tables, or sharing a set in an inheritance hierarchy, fails
            // here.
            var mappingFragment = mapping.EntityTypeMappings.Single().Fragments.Single();

            var table = mappingFragment.StoreEntitySet;

            // "Table" holds an explicitly configured store name. When it is null, the store set's
            // own name is used.
            return (string)table.MetadataProperties["Table"].Value ?? table.Name;
        }
    }
}
