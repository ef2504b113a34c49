/*
 * Project summary that exposes only the position held.
 */
namespace Portal.Models.SkillsCatalog
{
    public interface IProjectPreview
    {
        string Position { get; }
    }
}
