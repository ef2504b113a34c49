/*
 * Looks up a user's CV or CV preview and decides whether a CV is current. Lookups use a repository
 * taken once from the read-only skills-catalog unit of work and are keyed on the user's Id. A null
 * user yields null rather than an exception.
 */
using System;
using Portal.Logic.Validators.SkillsCatalog;
using Portal.Models.SkillsCatalog;
using Portal.Repository.SkillsCatalog;
using RepositoryFramework;
using RepositoryFramework.Services;
using Portal.Model;

namespace Portal.Logic.Services.SkillsCatalog
{
    public class CurriculumVitaeService
        : ServiceBase<IUnitOfWorkProvider<ISkillsCatalogUnitOfWork>, ISkillsCatalogUnitOfWork, ICurriculumVitae>,
            ICurriculumVitaeService
    {
        private readonly ICurriculumVitaeRepository _repository;

        public CurriculumVitaeService(ISkillsCatalogUnitOfWorkProvider provider, ICurriculumVitaeValidator validator)
            : base(provider, validator)
        {
            if (GetReadOnlyUnitOfWork().CurriculumVitaeRepository == null)
            {
                throw new ArgumentNullException("CurriculumVitaeRepository");
            }
            _repository = GetReadOnlyUnitOfWork().CurriculumVitaeRepository;
        }

        public ICurriculumVitae GetBy(IUser user)
        {
            if (user == null)
                return null;
            return _repository.GetByUser(user.Id);
        }

        public ICurriculumVitaePreview GetPreviewBy(IUser user)
        {
            if (user == null)
                return null;
            return _repository.GetPreviewByUser(user.Id);
        }

        public bool IsUpToDate(ICurriculumVitae cv, DateTime onDate)
        {
            if (cv == null)
            {
                throw new ArgumentNullException("cv");
            }
            // Only whole days count, because Days is truncated. An update made 60 days and 23
            // hours before onDate is still up to date, while one made 61 days before is not. An
            // UpdatedOn later than onDate gives a negative span and also counts as up to date.
            var timespan = onDate - cv.UpdatedOn;
            return timespan.Days <= 60;
        }
    }
}
