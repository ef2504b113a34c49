namespace Portal.Repository
{
    using System;
    using RepositoryFramework;
    
    /// <summary>
    /// Simple unit of work provider that takes connection string 
    /// and provide unit of works for it 
    /// </summary>
    public class PortalUnitOfWorkProvider : UnitOfWorkProvider<IPortalUnitOfWork>, IPortalUnitOfWorkProvider 
    {
        private readonly string _connectionString;

        public PortalUnitOfWorkProvider(string connectionString)
        {
            // Rejects null, empty and whitespace-only strings here, so a bad setting fails at
            // construction rather than at the first connection.
            if (string.IsNullOrWhiteSpace(connectionString))
            {
                throw new ArgumentException("connectionString");
            }
            this._connectionString = connectionString;
        }

        protected override IPortalUnitOfWork GetNew()
        {
            // Every call builds a separate unit of work with its own connection from the same
            // string.
            return new PortalUnitOfWork(_connectionString);
        }
    }
}
