/*
 * Declares no rules, so any CV validates without errors.
 */
using Portal.Models.SkillsCatalog;

namespace Portal.Logic.Validators.SkillsCatalog
{
    public class CurriculumVitaeValidator : BaseValidator<ICurriculumVitae>, ICurriculumVitaeValidator
    {
    }
}
