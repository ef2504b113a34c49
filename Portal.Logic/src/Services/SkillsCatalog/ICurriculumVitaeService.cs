/*
 * Adds to IServiceBase a curriculum vitae lookup and preview by user, and a check of whether a CV
 * is up to date.
 */
using System;
using Portal.Model;
using Portal.Models.SkillsCatalog;
using RepositoryFramework.Services;

namespace Portal.Logic.Services.SkillsCatalog
{
	public interface ICurriculumVitaeService : IServiceBase<ICurriculumVitae>
	{
		ICurriculumVitae GetBy( IUser user );

		ICurriculumVitaePreview GetPreviewBy( IUser user );

		/// <summary>
		/// The reference date comes from the caller as onDate.
		/// </summary>
		bool IsUpToDate( ICurriculumVitae cv, DateTime onDate );
	}
}
