/*
 * Stand-in for Volo.Abp.Ddd.Domain's repositories and a database provider, which are not served
 * here. Rows live in an in-memory store, one per application (a singleton service), which every
 * repository of that application shares.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.Domain.Repositories;

public interface IRepository<TEntity>
    where TEntity : Entity
{
    Task<TEntity> FirstOrDefaultAsync(Expression<Func<TEntity, bool>> predicate);

    Task<List<TEntity>> GetListAsync(Expression<Func<TEntity, bool>> predicate);

    Task<TEntity> InsertAsync(TEntity entity);
}

public interface IRepository<TEntity, TKey> : IRepository<TEntity>
    where TEntity : Entity<TKey>
{
}

/// <summary>
/// The rows of every entity type, kept for the lifetime of the application.
/// </summary>
public class InMemoryStore : ISingletonDependency
{
    private readonly ConcurrentDictionary<Type, object> _tables = new();

    public List<TEntity> Table<TEntity>()
    {
        return (List<TEntity>)_tables.GetOrAdd(typeof(TEntity), _ => new List<TEntity>());
    }
}

public abstract class InMemoryRepository<TEntity> : IRepository<TEntity>
    where TEntity : Entity
{
    private readonly List<TEntity> _rows;

    protected InMemoryRepository(InMemoryStore store)
    {
        _rows = store.Table<TEntity>();
    }

    public Task<TEntity> FirstOrDefaultAsync(Expression<Func<TEntity, bool>> predicate)
    {
        lock (_rows)
        {
            return Task.FromResult(_rows.AsQueryable().FirstOrDefault(predicate));
        }
    }

    public Task<List<TEntity>> GetListAsync(Expression<Func<TEntity, bool>> predicate)
    {
        lock (_rows)
        {
            return Task.FromResult(_rows.AsQueryable().Where(predicate).ToList());
        }
    }

    public Task<TEntity> InsertAsync(TEntity entity)
    {
        lock (_rows)
        {
            _rows.Add(entity);
        }
        return Task.FromResult(entity);
    }
}

public abstract class InMemoryRepository<TEntity, TKey> : InMemoryRepository<TEntity>, IRepository<TEntity, TKey>
    where TEntity : Entity<TKey>
{
    protected InMemoryRepository(InMemoryStore store)
        : base(store)
    {
    }
}
