/*
 * Unit of work over a SkillsCatalogEntities context made in the constructor; the CV repository is
 * created on the first read of its property, bound to that context, and reused afterwards.
 */
namespace Portal.Repository.SkillsCatalog
{
    public class SkillsCatalogUnitOfWork : RepositoryFramework.UnitOfWork<SkillsCatalogEntities>, ISkillsCatalogUnitOfWork
    {
        private ICurriculumVitaeRepository _curriculumVitaeRepository;
       
        public ICurriculumVitaeRepository CurriculumVitaeRepository
        {
            get { return _curriculumVitaeRepository ?? (_curriculumVitaeRepository = new CurriculumVitaeRepository(Context)); }
        }

        public SkillsCatalogUnitOfWork() : base(new SkillsCatalogEntities())
        {

        }
    }
}
