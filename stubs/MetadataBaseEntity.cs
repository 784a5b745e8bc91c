// Stands in for a framework type that is not in this repository.
using System;
using GALREVAN.Framework.Entities.Metadata;

namespace GALREVAN.Framework.Entities
{
    public abstract class MetadataBaseEntity
    {
        protected MetadataBaseEntity() { }

        protected MetadataBaseEntity(Guid applicationId, Guid nodeId, MetaField metadata)
        {
            ApplicationId = applicationId;
            NodeId = nodeId;
            Metadata = metadata;
        }

        public virtual Guid ApplicationId { get; set; }
        public virtual Guid NodeId { get; set; }
        public virtual MetaField Metadata { get; set; }
    }
}
