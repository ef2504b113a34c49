/*
 * Declares a contract that returns a curriculum vitae preview for a given user.
 */
using Portal.Model;
using Portal.Models.SkillsCatalog;

namespace Portal.Logic.Providers.SkillsCatalog {
	public interface ICurriculumVitaeProvider {
		ICurriculumVitaePreview GetPreviewBy( IUser user );
	}
}
