/*
 * Industry entity with id, name, row version and its linked Project collection.
 */
namespace Portal.Repository.SkillsCatalog
{
    using System.Collections.Generic;
    
    public partial class Industry
    {
        public Industry()
        {
            // The collection starts empty rather than null.
            this.Project = new HashSet<Project>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
        public byte[] RowVersion { get; set; }
    
        public virtual ICollection<Project> Project { get; set; }
    }
}
