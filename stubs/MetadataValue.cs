// Stands in for a metadata service type that is not in this repository.
namespace GALREVAN.Metadata.Entities
{
    public class MetadataValue
    {
        public virtual string Key { get; set; }
        public virtual string Value { get; set; }
    }
}
