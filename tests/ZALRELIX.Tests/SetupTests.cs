/*
 * Points the shared DB.DataBase context at a new, uniquely named database and runs Setup on it
 * twice. It checks that the second run keeps existing rows and seeds no lookup rows, and that the
 * schema rejects an Ownership whose Boat_ID names no boat.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using ZALRELIX.Classes;
using Xunit;

namespace ZALRELIX.Tests
{
    [Collection("Database")]
    public class SetupTests
    {
        [Fact]
        public void SetupCreatesTheDatabaseWithItsTablesAndForeignKeysOnce()
        {
            var shared = DB.DataBase;
            // The Guid suffix gives a database name that no earlier run has used, so
            // DatabaseExists starts false.
            DB.DataBase = new DataClassesDataContext(Database.ConnectionString("SETUP" + Guid.NewGuid().ToString("N")));
            try
            {
                Assert.False(DB.DataBase.DatabaseExists());
                new SAS_Wrappers().Setup();
                Assert.True(DB.DataBase.DatabaseExists());

                int id = DB.AddOwner(new Owner { Name = "Kept" });
                new SAS_Wrappers().Setup();
                Assert.Equal("Kept", DB.DataBase.Owners.Single(o => o.Owner_ID == id).Name);
                Assert.Equal(0, DB.DataBase.VesselTypes.Count() + DB.DataBase.CertificateOfCompetences.Count() + DB.DataBase.Skipper_RegistrationTypes.Count());

                var orphan = new Ownership { Owner_ID = id, Boat_ID = 999 };
                DB.DataBase.Ownerships.InsertOnSubmit(orphan);
                Assert.Equal(547, Assert.Throws<SqlException>(() => DB.DataBase.SubmitChanges()).Number);
            }
            finally
            {
                // Other tests in the Database collection read DB.DataBase, so the shared context
                // must be put back even when an assertion fails.
                DB.DataBase = shared;
            }
        }
    }
}
