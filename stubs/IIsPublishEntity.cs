// Stands in for a framework type that is not in this repository.
namespace GALREVAN.Framework.Entities.Interfaces
{
    public interface IIsPublishEntity
    {
    }
}
