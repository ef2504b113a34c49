/*
 * Reads and upserts rows of the [dbo].[User] table through plain SqlCommands that run on the unit
 * of work's connection and transaction. The base class loads each result into a DataTable.
 * GetEntities then maps its rows to User objects with AutoMapper, and GetEntity takes the first of
 * them. Both public queries return null for a blank login, a null user or an empty result.
 */
namespace Portal.Repository
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    
    using AutoMapper;
    using Model;
    
    using Portal.Repository.Entities;

    /// <summary>
    /// Users repository based on plain ADO.NET commands 
    /// </summary>
    public class UserRepository : GenericRepository, IUserRepository
    {
        /// <summary>
        /// Read on every command, so each command picks up whatever connection and transaction the
        /// unit of work holds at that moment.
        /// </summary>
        private PortalUnitOfWork _unitOfWork;

        public UserRepository(PortalUnitOfWork unitOfWork)
        {
            if (unitOfWork == null)
            {
                throw new ArgumentNullException("unitOfWork");
            }
            this._unitOfWork = unitOfWork;
        }

        public IUser GetBy(string login)
        {
            if (string.IsNullOrWhiteSpace(login))
            {
                return null;
            }

            using(var cmd = new SqlCommand())
            {
                cmd.Connection = _unitOfWork.Connection;
                // SqlClient refuses to run a command without this transaction while the connection
                // has a pending local transaction.
                cmd.Transaction = _unitOfWork.Transaction;
                
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT id, login, firstname, lastname FROM [dbo].[User] WHERE login = @login ";
                cmd.Parameters.Add("@login", SqlDbType.VarChar);
                cmd.Parameters["@login"].Value = login;

                var dataTable = this.ExecuteToDataTable(cmd, "User");
                return GetEntity(dataTable);
            } 
        }

        public IUser AddOrUpdate(IUser user)
        {
            if (user == null)
            {
                return null;
            }

            using(var cmd = new SqlCommand())
            {
                cmd.Connection = _unitOfWork.Connection;
                cmd.Transaction = _unitOfWork.Transaction;
                
                cmd.CommandType = CommandType.Text;
                // MERGE matches on login, not Id. An existing login gets its names updated, and a
                // new login is inserted with id left to the database. The trailing SELECT returns
                // the stored row, so the caller receives its id.
                cmd.CommandText = "MERGE [dbo].[User] AS ex "+
                                  "USING (SELECT @id As ID, @login as Login, @firstname as firstname, @lastname as lastname) AS u ON ex.login = u.login " +
                                  
                                  "WHEN MATCHED THEN " +
                                  "UPDATE SET ex.firstname = @firstname, ex.lastname =@lastname "+

                                  "WHEN NOT MATCHED THEN " +
                                  "INSERT(login,firstname, lastname) VALUES(@login, @firstname, @lastname); "+

                                  "SELECT id, login, firstname, lastname FROM [dbo].[User] WHERE login = @login ";
                
                cmd.Parameters.Add("@id", SqlDbType.Int);
                cmd.Parameters["@id"].Value = user.Id;
                
                cmd.Parameters.Add("@login", SqlDbType.VarChar);
                cmd.Parameters["@login"].Value = user.Login;
                               
                cmd.Parameters.Add("@firstname", SqlDbType.VarChar);
                // A null Value is not sent as SQL NULL, so missing names are passed as DBNull.
                cmd.Parameters["@firstname"].Value = (object)user.FirstName ?? DBNull.Value;
                
                cmd.Parameters.Add("@lastname", SqlDbType.VarChar);
                cmd.Parameters["@lastname"].Value = (object)user.LastName ?? DBNull.Value;

                var dataTable = this.ExecuteToDataTable(cmd, "User");
                return GetEntity(dataTable);
            } 
        }  

        public IUser GetEntity(DataTable dataTable)
        {
            var entities = GetEntities(dataTable);
            if (entities != null)
            {
                // Login lookups are expected to match at most one row; any extra rows are ignored.
                return entities.FirstOrDefault();
            }
            return null;
        }

        public IEnumerable<IUser> GetEntities(DataTable dataTable)
        {
            // Yields null rather than an empty list, and GetEntity passes that on as null.
            if (dataTable == null || dataTable.Rows.Count == 0)
            {
                return null;
            }

            // Reads the table through a DataReader and maps each row to a User by column name.
            return Mapper.DynamicMap<IDataReader, List<User>>(dataTable.CreateDataReader());
        }
    }
}
