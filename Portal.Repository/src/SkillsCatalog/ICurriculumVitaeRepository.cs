/*
 * Curriculum vitae reads keyed by the numeric user id, in full or as a preview.
 */
using Portal.Models.SkillsCatalog;

namespace Portal.Repository.SkillsCatalog
{
    public interface ICurriculumVitaeRepository
    {
        ICurriculumVitae GetByUser(int userId);

        ICurriculumVitaePreview GetPreviewByUser(int userId);
    }
}
