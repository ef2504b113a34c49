namespace Portal.Repository
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Generic repository that handles connections and 
    /// common operations 
    /// 
    /// It doesn't dispose the connection because 
    /// Connection will be handeled by owner
    /// </summary>
    public abstract class GenericRepository: IDisposable
    {
        protected DataTable ExecuteToDataTable(SqlCommand command)
        {
            return ExecuteToDataTable(command, string.Empty);
        }

        protected DataTable ExecuteToDataTable(SqlCommand command, string tableName)
        {
            // The reader is closed before returning; the DataTable keeps the loaded rows, so the
            // command's connection is free for the next command.
            using (var reader = command.ExecuteReader())
            {
                var table = new DataTable(tableName);
                table.Load(reader);
                return table;
            }
        }
        
        /// <summary>
        /// Intentionally empty: the connection is owned and disposed by the unit of work, not the
        /// repository.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
