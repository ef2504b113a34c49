/*
 * Reads and writes a user's contact entries. Reads use a repository taken once from the read-only
 * unit of work. Writes either run inside a repository the caller passes in, so several changes
 * share one transaction, or open and save their own transactional unit of work. Each write goes
 * through the injected validator before it reaches the repository.
 */
using System;
using System.Collections.Generic;
using Portal.Logic.Validators;
using Portal.Model;
using Portal.Repository;
using RepositoryFramework;
using RepositoryFramework.Services;

namespace Portal.Logic.Services
{
    public class ContactInfoService : ServiceBase<IUnitOfWorkProvider<IPortalUnitOfWork>, IPortalUnitOfWork, IContactInfo>,
        IContactInfoService
    {
        private readonly IContactInfoRepository _readOnlyRepository;

        public ContactInfoService(IPortalUnitOfWorkProvider provider, IContactInfoValidator validator)
            : base(provider, validator)
        {
            // Construction fails at once when the read-only unit of work has no contact
            // repository, because every read depends on it.
            if (GetReadOnlyUnitOfWork().ContactInfoRepository == null)
            {
                throw new ArgumentNullException("ContactInfoRepository");
            }
            _readOnlyRepository = GetReadOnlyUnitOfWork().ContactInfoRepository;
        }

        public IEnumerable<IContactInfo> GetUserContactInfosBy(string login)
        {
            return _readOnlyRepository.GetAllBy(login);
        }

        public void DeleteAllBy(IContactInfoRepository repository, IUser user)
        {
            if (repository == null)
            {
                throw new ArgumentNullException("repository");
            }
            repository.DeleteAllBy(user);
        }

        public IContactInfo AddOrUpdate(IContactInfoRepository repository, IUser user, IContactInfo contactInfo)
        {
            // A null entry is skipped and returns null before the argument checks, so callers can
            // pass contact slots that were never set.
            if (contactInfo == null)
                return null;
            if (repository == null)
            {
                throw new ArgumentNullException("repository");
            }
            if (user == null)
            {
                throw new ArgumentNullException("user");
            }
            Validate(contactInfo);
            return repository.AddOrUpdate(user, contactInfo);
        }

        public IContactInfo AddOrUpdate(IUser user, IContactInfo contactInfo)
        {
            // Opens a separate transaction so that this single entry is saved on its own. The unit
            // of work is disposed when the block ends.
            using (IPortalUnitOfWork unitOfWork = GetTransactionalUnitOfWork())
            {
                IContactInfo savedContactInfo = AddOrUpdate(unitOfWork.ContactInfoRepository, user, contactInfo);
                unitOfWork.Save();
                return savedContactInfo;
            }
        }
    }
}
