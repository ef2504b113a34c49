/*
 * Curriculum vitae entity of a user, serving both as the full record and as its preview. Its child
 * collections start empty, and Employers exposes the Employer rows under the preview interface.
 */
using System;
using System.Collections.Generic;
using Portal.Models.SkillsCatalog;

namespace Portal.Repository.SkillsCatalog
{
    public class CurriculumVitae : ICurriculumVitaePreview, ICurriculumVitae
    {
        public CurriculumVitae()
        {
            // Starting as empty sets means a new CV's collections are never null and can be added
            // to at once.
            this.CurriculumVitaeSkill = new HashSet<CurriculumVitaeSkill>();
            this.Education = new HashSet<Education>();
            this.Employer = new HashSet<Employer>();
        }

        public int Id { get; set; }
        public string Background { get; set; }
        public System.DateTime UpdatedOn { get; set; }
        public int UserId { get; set; }
        public byte[] RowVersion { get; set; }

        public virtual ICollection<CurriculumVitaeSkill> CurriculumVitaeSkill { get; set; }
        public virtual ICollection<Education> Education { get; set; }
        public virtual ICollection<Employer> Employer { get; set; }

        public IEnumerable<IEmployerPreview> Employers
        {
            get
            {
                // Returns the same collection instance, not a copy; IEnumerable covariance lets
                // the Employer rows stand in for IEmployerPreview.
                return this.Employer;
            }
        }
    }
}
