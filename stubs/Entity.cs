// Stand-in for Volo.Abp.Ddd.Domain: the entity base with a typed key.
namespace Volo.Abp.Domain.Entities;

public abstract class Entity<TKey>
{
    /// <summary>
    /// Primary key of the entity.
    /// </summary>
    public TKey Id { get; protected set; }

    protected Entity()
    {
    }

    protected Entity(TKey id)
    {
        Id = id;
    }
}
