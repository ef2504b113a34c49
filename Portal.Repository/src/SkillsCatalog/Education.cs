/*
 * Education entry of a CV: a named period with a start, an optional end and a level.
 */
using System;

namespace Portal.Repository.SkillsCatalog
{
    public class Education
    {
        public int Id { get; set; }
        public int CurriculumVitaeId { get; set; }
        public string Name { get; set; }
        public System.DateTime From { get; set; }
        /// <summary>
        /// Nullable, so an entry may have no end date.
        /// </summary>
        public Nullable<System.DateTime> To { get; set; }
        public int LevelId { get; set; }
        public byte[] RowVersion { get; set; }

        public virtual CurriculumVitae CurriculumVitae { get; set; }
        public virtual EducationLevel EducationLevel { get; set; }
    }
}
