/*
 * Join entity giving a CV one skill at a numeric level, optionally tied to a project.
 */
using System;

namespace Portal.Repository.SkillsCatalog
{
    public class CurriculumVitaeSkill
    {
        public int Id { get; set; }
        public int SkillId { get; set; }
        public int CurriculumVitaeId { get; set; }
        /// <summary>
        /// Nullable, so a skill can belong to the CV without any project.
        /// </summary>
        public Nullable<int> ProjectId { get; set; }
        public int Level { get; set; }
        public byte[] RowVersion { get; set; }

        public virtual CurriculumVitae CurriculumVitae { get; set; }
        public virtual Project Project { get; set; }
        public virtual Skill Skill { get; set; }
    }
}
