/*
 * Declares an entity that takes all its state and behaviour from MetadataBaseEntity, adding only
 * constructors and the IAggregateRoot interface.
 */
using System;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Metadata;

namespace GALREVAN.FileManagementService.Entities
{
    /// <summary>MetadataContentEntity</summary>
    public class MetadataContentEntity : MetadataBaseEntity, IAggregateRoot
    {
        #region Ctr

        public MetadataContentEntity() : base() { }
        /// <summary>
        /// Passes all three arguments unchanged to the base constructor.
        /// </summary>
        public MetadataContentEntity(Guid applicationId, Guid nodeId, MetaField metadata) : base(applicationId, nodeId, metadata) { }

        #endregion
    }
}
