/*
 * Stand-in for the entity base classes of Volo.Abp.Ddd.Domain, which is not served here.
 */
using System;

namespace Volo.Abp.Domain.Entities
{
    /// <summary>
    /// An entity whose keys it lists itself.
    /// </summary>
    public abstract class Entity
    {
        public abstract object[] GetKeys();
    }

    /// <summary>
    /// An entity with a single key named Id.
    /// </summary>
    public abstract class Entity<TKey> : Entity
    {
        public virtual TKey Id { get; protected set; }

        protected Entity()
        {
        }

        protected Entity(TKey id)
        {
            Id = id;
        }

        public override object[] GetKeys()
        {
            return new object[] { Id };
        }
    }
}

namespace Volo.Abp.Domain.Entities.Auditing
{
    public abstract class FullAuditedAggregateRoot<TKey> : Entity<TKey>
    {
        protected FullAuditedAggregateRoot()
        {
        }

        protected FullAuditedAggregateRoot(TKey id)
            : base(id)
        {
        }
    }
}
