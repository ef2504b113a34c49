/*
 * Employer entity within a CV, with a period and its projects. Projects exposes the Project
 * collection under the preview interface, as CurriculumVitae.Employers does for employers.
 */
using System;
using System.Collections.Generic;
using Portal.Models.SkillsCatalog;

namespace Portal.Repository.SkillsCatalog
{
    public class Employer : IEmployer, IEmployerPreview
    {
        public Employer()
        {
            this.Project = new HashSet<Project>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public System.DateTime From { get; set; }
        /// <summary>
        /// Nullable, so an employment may have no end date.
        /// </summary>
        public Nullable<System.DateTime> To { get; set; }
        public int CurriculumVitaeId { get; set; }
        public byte[] RowVersion { get; set; }

        public virtual CurriculumVitae CurriculumVitae { get; set; }
        public virtual ICollection<Project> Project { get; set; }

        public IEnumerable<IProjectPreview> Projects
        {
            get
            {
                // Hands back the same collection through IEnumerable covariance, not a copy.
                return this.Project;
            }
        }
    }
}
