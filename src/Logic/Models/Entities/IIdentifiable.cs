/*
 * Exposes an entity's integer identifier through a single GetId method.
 */
namespace dalteTra.Logic.Models.Entities
{
    public interface IIdentifiable
    {
        int GetId();
    }
}
