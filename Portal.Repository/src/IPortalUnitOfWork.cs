/*
 * Unit of work that exposes the contact-info and user repositories together.
 */
using RepositoryFramework;

namespace Portal.Repository
{
    public interface IPortalUnitOfWork : IUnitOfWork
    {
        IContactInfoRepository ContactInfoRepository { get; }

        IUserRepository UserRepository { get; }
    }
}
