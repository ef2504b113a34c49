/*
 * Summary of a curriculum vitae as a sequence of employer previews.
 */
using System.Collections.Generic;

namespace Portal.Models.SkillsCatalog
{
    public interface ICurriculumVitaePreview
    {
        IEnumerable<IEmployerPreview> Employers { get; }
    }
}
