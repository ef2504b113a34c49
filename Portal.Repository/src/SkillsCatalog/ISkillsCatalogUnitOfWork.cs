/*
 * Unit of work that exposes the curriculum vitae repository.
 */
using RepositoryFramework;

namespace Portal.Repository.SkillsCatalog
{
    public interface ISkillsCatalogUnitOfWork : IUnitOfWork
    {
        ICurriculumVitaeRepository CurriculumVitaeRepository { get; }
    }
}
