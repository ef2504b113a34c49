/*
 * Curriculum vitae view that exposes only its last update time.
 */
using System;

namespace Portal.Models.SkillsCatalog
{
    public interface ICurriculumVitae
    {
        DateTime UpdatedOn { get; }
    }
}
