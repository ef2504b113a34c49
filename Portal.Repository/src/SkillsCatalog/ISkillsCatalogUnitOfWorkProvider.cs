/*
 * Hands out skills-catalog units of work through the generic provider.
 */
using RepositoryFramework;

namespace Portal.Repository.SkillsCatalog
{
    public interface ISkillsCatalogUnitOfWorkProvider : IUnitOfWorkProvider<ISkillsCatalogUnitOfWork>
    {
    }
}
