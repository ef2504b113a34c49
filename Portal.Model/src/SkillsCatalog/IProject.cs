/*
 * Empty marker contract for a project; it declares no members.
 */
namespace Portal.Models.SkillsCatalog
{
    public interface IProject
    {
    }
}
