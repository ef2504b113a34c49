/*
 * Validator contract for curricula vitae, with nothing beyond the generic validator.
 */
using Portal.Models.SkillsCatalog;

namespace Portal.Logic.Validators.SkillsCatalog
{
    public interface ICurriculumVitaeValidator : RepositoryFramework.Validators.IValidator<ICurriculumVitae>
    {
    }
}
