/*
 * Hands requests for a user's curriculum vitae preview to the injected service and returns its
 * result unchanged. The constructor refuses a null service, so every later call can use it. The
 * user argument is passed on unchecked.
 */
using System;
using Portal.Logic.Services.SkillsCatalog;
using Portal.Model;
using Portal.Models.SkillsCatalog;

namespace Portal.Logic.Providers.SkillsCatalog
{
    public class CurriculumVitaeProvider : ICurriculumVitaeProvider
    {
        private readonly ICurriculumVitaeService _service;

        public CurriculumVitaeProvider(ICurriculumVitaeService service)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }
            _service = service;
        }

        public ICurriculumVitaePreview GetPreviewBy(IUser user)
        {
            return _service.GetPreviewBy(user);
        }
    }
}
