/*
 * Reads users by logon, and validates and stores them. Reads use a repository taken once from the
 * read-only unit of work. AddOrUpdate either works in a repository the caller supplies, joining a
 * larger transaction as when a profile is saved, or opens and saves its own transactional unit of
 * work.
 */
using System;
using Portal.Logic.Validators;
using Portal.Model;
using Portal.Repository;
using RepositoryFramework;
using RepositoryFramework.Services;

namespace Portal.Logic.Services
{
    public class UserService : ServiceBase<IUnitOfWorkProvider<IPortalUnitOfWork>, IPortalUnitOfWork, IUser>, IUserService
    {
        private readonly IUserRepository _readOnlyRepository;

        public UserService(IPortalUnitOfWorkProvider provider, IUserValidator validator)
            : base(provider, validator)
        {
            if (GetReadOnlyUnitOfWork().UserRepository == null)
            {
                throw new ArgumentNullException("UserRepository");
            }
            _readOnlyRepository = GetReadOnlyUnitOfWork().UserRepository;
        }

        public IUser AddOrUpdate(IUser user)
        {
            using (IPortalUnitOfWork unitOfWork = GetTransactionalUnitOfWork())
            {
                IUser savedUser = AddOrUpdate(unitOfWork.UserRepository, user);
                unitOfWork.Save();
                return savedUser;
            }
        }

        public IUser AddOrUpdate(IUserRepository repository, IUser user)
        {
            if (repository == null)
            {
                throw new ArgumentNullException("repository");
            }
            Validate(user);
            return repository.AddOrUpdate(user);
        }

        public IUser GetBy(string logon)
        {
            // Returns whatever the repository gives for an unknown logon. UserProvider treats a
            // null result as not found and creates the user.
            return _readOnlyRepository.GetBy(logon);
        }
    }
}
