/*
 * Stores the SqlConnection it is given; PortalUnitOfWork passes in its own Connection.
 */
namespace Portal.Repository
{
    using System.Data.SqlClient;

    public partial class ContactInfoRepository : IContactInfoRepository
    {
        private SqlConnection Connection;

        public ContactInfoRepository(SqlConnection Connection)
        {
            this.Connection = Connection;
        }
    }
}
