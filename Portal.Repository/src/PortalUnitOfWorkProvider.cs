/*
 * Gives the unit-of-work provider base a fresh PortalUnitOfWork each time GetNew is called.
 */
using RepositoryFramework;

namespace Portal.Repository
{
    public class PortalUnitOfWorkProvider : UnitOfWorkProvider<IPortalUnitOfWork>,
        IPortalUnitOfWorkProvider
    {
        protected override IPortalUnitOfWork GetNew()
        {
            return new PortalUnitOfWork();
        }
    }
}
