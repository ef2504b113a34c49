/*
 * Hands out units of work of type T, splitting read-only use from transactional use.
 */
using System;

namespace RepositoryFramework
{
    public interface IUnitOfWorkProvider<T> : IDisposable
        where T : IUnitOfWork
    {
        T GetReadOnly();

        T GetTransactional();
    }
}
