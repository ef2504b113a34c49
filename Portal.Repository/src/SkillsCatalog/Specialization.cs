/*
 * Specialization entity with id, name, row version and the Project records linked to it.
 */
namespace Portal.Repository.SkillsCatalog
{
    using System.Collections.Generic;
    
    public partial class Specialization
    {
        public Specialization()
        {
            // Initialized empty so the collection is never null on a new instance.
            this.Project = new HashSet<Project>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
        public byte[] RowVersion { get; set; }
    
        public virtual ICollection<Project> Project { get; set; }
    }
}
