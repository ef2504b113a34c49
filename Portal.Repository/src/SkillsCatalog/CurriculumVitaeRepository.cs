/*
 * Loads a user's curriculum vitae from the skills catalog context, either plain or with its
 * employers for a preview.
 */
using System.Linq;
using Portal.Models.SkillsCatalog;
using RepositoryFramework;

namespace Portal.Repository.SkillsCatalog
{
    public class CurriculumVitaeRepository : GenericRepository<SkillsCatalogEntities, CurriculumVitae>, ICurriculumVitaeRepository
    {
        public CurriculumVitaeRepository(SkillsCatalogEntities entities)
            : base(entities)
        {
        }

        public ICurriculumVitae GetByUser(int userId)
        {
            // FirstOrDefault yields null when the user has no CV, and the first row if there are
            // several.
            return Get(cv => cv.UserId == userId).FirstOrDefault();
        }

        public ICurriculumVitaePreview GetPreviewByUser(int userId)
        {
            // The include string must match the Employer navigation name; the employers' projects
            // are not part of this include.
            return Get(cv => cv.UserId == userId, includeProperties: "Employer").FirstOrDefault();
        }
    }
}
