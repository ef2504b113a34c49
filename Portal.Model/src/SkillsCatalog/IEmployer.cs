/*
 * Empty marker contract for an employer; it declares no members.
 */
namespace Portal.Models.SkillsCatalog
{
    public interface IEmployer
    {
    }
}
