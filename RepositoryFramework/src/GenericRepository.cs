using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace RepositoryFramework
{
    /// <summary>
    /// Reads and changes entities of one set; the changes are stored when the unit of work saves.
    /// </summary>
    public abstract class GenericRepository<TContext, TEntity>
        where TContext : DbContext
        where TEntity : class
    {
        private readonly TContext _context;

        protected GenericRepository(TContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            _context = context;
        }

        /// <summary>
        /// includeProperties names a navigation path to load with the result.
        /// </summary>
        protected IEnumerable<TEntity> Get(Expression<Func<TEntity, bool>> filter = null, string includeProperties = "")
        {
            IQueryable<TEntity> query = _context.Set<TEntity>();
            if (filter != null)
            {
                query = query.Where(filter);
            }
            if (!string.IsNullOrEmpty(includeProperties))
            {
                query = query.Include(includeProperties);
            }
            return query.ToList();
        }

        protected void Insert(TEntity entity)
        {
            _context.Set<TEntity>().Add(entity);
        }

        protected void Update(TEntity entity)
        {
            _context.Entry(entity).State = EntityState.Modified;
        }

        protected void Delete(TEntity entity)
        {
            _context.Entry(entity).State = EntityState.Deleted;
        }
    }
}
