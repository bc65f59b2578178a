using System.Configuration;
using System.Data.SqlClient;
using ZALRELIX.Classes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZALRELIX.Tests
{
    /// <summary>The tests that use the database share one, made by SAS_Wrappers.Setup.</summary>
    public class DatabaseFixture
    {
        public DatabaseFixture() { new SAS_Wrappers().Setup(); }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }

    static class Database
    {
        public static string ConnectionString(string catalog) =>
            new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["GARSANORConnectionString"].ConnectionString) { InitialCatalog = catalog }.ConnectionString;

        /// <summary>A second context, so that what is read comes from the database and not from DB's cache.</summary>
        public static DataClassesDataContext Fresh() => new DataClassesDataContext(ConnectionString("GARSANOR"));
    }
}
