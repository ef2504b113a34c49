/*
 * A unit of work that commits pending changes through Save and is disposable.
 */
using System;

namespace RepositoryFramework
{
    public interface IUnitOfWork : IDisposable
    {
        void Save();
    }
}
