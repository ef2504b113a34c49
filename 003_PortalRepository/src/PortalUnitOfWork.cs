namespace Portal.Repository
{
    using RepositoryFramework;

    /// <summary>
    /// Custom unit of work that provides the portal repositories 
    /// </summary>
    public class PortalUnitOfWork : UnitOfWork, IPortalUnitOfWork
    {
        private IContactInfoRepository _contactInfoRepository;
        private IUserRepository _userRepository;

        /// <summary>
        /// Property that simulates lazy initiaziation of 
        /// ContactInfoRepository - every next call returns 
        /// the same instance 
        /// </summary>
        public IContactInfoRepository ContactInfoRepository
        {
            get { 
                // Created on first access with the unit of work's connection, then the same
                // instance is returned for the life of this unit of work.
                return _contactInfoRepository ?? (
                    _contactInfoRepository = new ContactInfoRepository(this.Connection)
                );
            }
        }

        public IUserRepository UserRepository
        {
            get { 
                // Receives the whole unit of work rather than its connection so each command can
                // also enlist in the current Transaction.
                return _userRepository ?? (
                    _userRepository = new UserRepository(this)
                );
            }
        }

        public PortalUnitOfWork(string connectionString) : base(connectionString) { }
    }
}
