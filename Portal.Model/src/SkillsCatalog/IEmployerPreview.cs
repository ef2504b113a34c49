/*
 * Employer summary with a name and its project previews.
 */
using System.Collections.Generic;

namespace Portal.Models.SkillsCatalog
{
    public interface IEmployerPreview
    {
        string Name { get; }
        IEnumerable<IProjectPreview> Projects { get; }
    }
}
