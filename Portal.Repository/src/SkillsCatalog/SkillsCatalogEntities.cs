/*
 * Entity Framework context for the skills catalog, exposing sets for CVs, their skills, education,
 * employers, industries, projects, skills and specializations. Its settings come from the
 * SkillsCatalogEntities named connection string.
 */
namespace Portal.Repository.SkillsCatalog
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class SkillsCatalogEntities : DbContext
    {
        public SkillsCatalogEntities()
            : base("name=SkillsCatalogEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // As in the portal context, throwing stops Code First from building a model here,
            // leaving the mapping to the connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<CurriculumVitae> CurriculumVitae { get; set; }
        public virtual DbSet<CurriculumVitaeSkill> CurriculumVitaeSkill { get; set; }
        public virtual DbSet<Education> Education { get; set; }
        public virtual DbSet<EducationLevel> EducationLevel { get; set; }
        public virtual DbSet<Employer> Employer { get; set; }
        public virtual DbSet<Industry> Industry { get; set; }
        public virtual DbSet<Project> Project { get; set; }
        public virtual DbSet<Skill> Skill { get; set; }
        public virtual DbSet<Specialization> Specialization { get; set; }
    }
}
