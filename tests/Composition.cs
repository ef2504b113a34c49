using System.Data.SQLite;
using System.IO;
using Autofac;
using AutoMapper;
using Portal.Logic.Bootstraper;
using Portal.Repository.Bootstraper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Portal.Tests
{
    /// <summary>
    /// Joins the back end as a caller does: AutoMapper once for the run and an Autofac container
    /// over a fresh database made from the shipped script.
    /// </summary>
    public static class Composition
    {
        private const string Database = "portal-tests.db";
        private static readonly IContainer _container;

        static Composition()
        {
            Mapper.Initialize(cfg =>
            {
                cfg.AddProfile<LogicAutoMapper>();
                cfg.AddProfile<RepositoryAutoMapper>();
            });
            File.Delete(Database);
            Execute(File.ReadAllText("Portal.sql"));
            var builder = new ContainerBuilder();
            builder.RegisterModule<LogicRegistrationModule>();
            builder.RegisterModule<RepositoryRegistrationModule>();
            _container = builder.Build();
        }

        public static T Resolve<T>()
        {
            return _container.Resolve<T>();
        }

        /// <summary>
        /// Runs SQL on the test database with the values bound as @p0, @p1 and so on.
        /// </summary>
        public static void Execute(string sql, params object[] values)
        {
            using (var connection = new SQLiteConnection("data source=" + Database + ";foreign keys=true"))
            using (var command = new SQLiteCommand(sql, connection))
            {
                for (int index = 0; index < values.Length; index++)
                {
                    command.Parameters.AddWithValue("@p" + index, values[index]);
                }
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
