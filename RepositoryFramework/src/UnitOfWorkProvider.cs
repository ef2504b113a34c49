using System;

namespace RepositoryFramework
{
    /// <summary>
    /// Shares one cached read-only unit of work and hands out a new one for each transactional
    /// request.
    /// </summary>
    public abstract class UnitOfWorkProvider<T> : IUnitOfWorkProvider<T>
        where T : IUnitOfWork
    {
        private T _readOnly = default(T);

        /// <summary>
        /// new implementation factory method for derived classes
        /// </summary>
        /// <returns>a new unit of work</returns>
        protected abstract T GetNew();

        /// <summary>
        /// A cached readonly instance of unit of work
        /// </summary>
        /// <returns>cached readonly instance</returns>
        public T GetReadOnly()
        {
            // Created lazily on first use; later calls return that same instance.
            if (_readOnly == null)
            {
                _readOnly = this.GetNew();
            }
            return _readOnly;
        }

        /// <summary>
        /// provides a new transactional instance of unit of work
        /// </summary>
        /// <returns>new unit of work</returns>
        public T GetTransactional()
        {
            // Each call creates a fresh instance that the caller owns and must dispose.
            return GetNew();
        }

        /// <summary>
        /// IDisposable implementation
        /// </summary>
        public void Dispose()
        {
            // Disposes only the cached read-only instance; transactional instances are left to
            // their callers.
            if (_readOnly != null)
            {
                _readOnly.Dispose();
            }
        }
    }
}
