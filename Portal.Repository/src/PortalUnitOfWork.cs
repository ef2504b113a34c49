/*
 * Unit of work over a PortalEntities context created in the constructor and passed to the base
 * class. Each repository property builds its repository on first read from that shared Context and
 * reuses it afterwards.
 */
namespace Portal.Repository
{
    public class PortalUnitOfWork : RepositoryFramework.UnitOfWork<PortalEntities>, IPortalUnitOfWork
    {
        private IContactInfoRepository _contactInfoRepository;
        private IUserRepository _userRepository;

        public IContactInfoRepository ContactInfoRepository
        {
            get { return _contactInfoRepository ?? (_contactInfoRepository = new ContactInfoRepository(Context)); }
        }

        public IUserRepository UserRepository
        {
            get
            {
                return _userRepository ?? (_userRepository = new UserRepository(Context));
            }
        }
        
        public PortalUnitOfWork() : base(new PortalEntities())
        {

        }
    }
}
