/*
 * Project entity held by an employer: a position and description over a period, an industry and a
 * specialization, plus the CV skills linked to it. It serves both the full and the preview
 * interface straight from these properties.
 */
using System;
using System.Collections.Generic;
using Portal.Models.SkillsCatalog;

namespace Portal.Repository.SkillsCatalog
{
    public class Project : IProject, IProjectPreview
    {
        public Project()
        {
            // Starts empty so skills can be attached without a null check.
            this.CurriculumVitaeSkill = new HashSet<CurriculumVitaeSkill>();
        }

        public int Id { get; set; }
        public int EmployerId { get; set; }
        public string Position { get; set; }
        public string Description { get; set; }
        public System.DateTime From { get; set; }
        /// <summary>
        /// Nullable, so a project may have no end date.
        /// </summary>
        public Nullable<System.DateTime> To { get; set; }
        public int IndustryId { get; set; }
        public byte[] RowVersion { get; set; }
        public int SpecializationId { get; set; }

        public virtual ICollection<CurriculumVitaeSkill> CurriculumVitaeSkill { get; set; }
        public virtual Employer Employer { get; set; }
        public virtual Industry Industry { get; set; }
        public virtual Specialization Specialization { get; set; }
    }
}
