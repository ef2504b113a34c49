/*
 * Base for units of work built over one DbContext, which the subclass passes in and later reads
 * through Context. A null context is refused at construction.
 */
using System;
using System.Data.Entity;

namespace RepositoryFramework
{
    /// <summary>
    /// Owns one context: Save commits its changes, Dispose releases it.
    /// </summary>
    public abstract class UnitOfWork<TContext> : IUnitOfWork
        where TContext : DbContext
    {
        private readonly TContext _context;

        protected TContext Context
        {
            get { return _context; }
        }

        protected UnitOfWork(TContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            _context = context;
        }

        public void Save()
        {
            // Writes every change the context is tracking in one call, so nothing is stored before
            // Save.
            _context.SaveChanges();
        }

        /// <summary>
        /// After this the context is unusable, so the unit of work must not be saved again.
        /// </summary>
        public void Dispose()
        {
            _context.Dispose();
        }
    }
}
