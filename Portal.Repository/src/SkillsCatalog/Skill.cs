/*
 * Skill entity holding id, name and row version plus the CurriculumVitaeSkill entries that
 * reference it.
 */
namespace Portal.Repository.SkillsCatalog
{
    using System.Collections.Generic;
    
    public partial class Skill
    {
        public Skill()
        {
            // Starts empty so a new skill can take entries at once.
            this.CurriculumVitaeSkill = new HashSet<CurriculumVitaeSkill>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
        public byte[] RowVersion { get; set; }
    
        public virtual ICollection<CurriculumVitaeSkill> CurriculumVitaeSkill { get; set; }
    }
}
