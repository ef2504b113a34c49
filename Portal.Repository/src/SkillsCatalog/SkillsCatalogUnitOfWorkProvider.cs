/*
 * Provider whose GetNew builds a fresh SkillsCatalogUnitOfWork, and with it a new context, on each
 * call.
 */
namespace Portal.Repository.SkillsCatalog
{
    public class SkillsCatalogUnitOfWorkProvider : RepositoryFramework.UnitOfWorkProvider<ISkillsCatalogUnitOfWork>, ISkillsCatalogUnitOfWorkProvider
    {
        protected override ISkillsCatalogUnitOfWork GetNew()
        {
            return new SkillsCatalogUnitOfWork();
        }
    }
}
