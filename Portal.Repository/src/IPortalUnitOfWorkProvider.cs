/*
 * Hands out portal units of work through the framework's generic provider.
 */
using RepositoryFramework;

namespace Portal.Repository
{
    public interface IPortalUnitOfWorkProvider : IUnitOfWorkProvider<IPortalUnitOfWork>
    {
    }
}
