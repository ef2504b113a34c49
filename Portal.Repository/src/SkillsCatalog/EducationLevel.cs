/*
 * Lookup entity for education levels, holding the entries that refer to each level.
 */
using System.Collections.Generic;

namespace Portal.Repository.SkillsCatalog
{
    public class EducationLevel
    {
        public EducationLevel()
        {
            // Starts empty so the collection is never null on a new instance.
            this.Education = new HashSet<Education>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public byte[] RowVersion { get; set; }

        public virtual ICollection<Education> Education { get; set; }
    }
}
