/*
 * Checks DB's add, update and delete methods for owners, boats, agencies, boat manufacturers,
 * category types, employees and examinors against the shared database. Each test writes through
 * DB, reads the row back through a new context from Database.Fresh, then deletes it and checks
 * that it is gone. Two tests expect SQL Server error numbers in the SqlException, one for a
 * foreign key conflict and one for text too long for its column, and then expect DB to go on
 * working.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Xunit;

namespace ZALRELIX.Tests
{
    /// <summary>
    /// The Database collection sets the database up once through DatabaseFixture, and with
    /// parallelization turned off for the assembly these tests never run at the same time as each
    /// other or as IGarsanorTests, which use the same tables.
    /// </summary>
    [Collection("Database")]
    public class DBTests
    {
        [Fact]
        public void OwnersAreAddedUpdatedAndDeleted()
        {
            int id = DB.AddOwner(new Owner { Name = "Anna", Surname = "Smit", Street_Code = "7100" });
            Assert.True(id > 0);
            // The update object has no Street_Code, and the test expects the saved Street_Code,
            // first 7100, to be null afterwards, so UpdateOwner writes the given values over the
            // stored ones rather than merging them.
            DB.UpdateOwner(id, new Owner { Name = "Anna", Surname = "Jacobs", Email_Address = "anna@example.org" });
            using (var db = Database.Fresh())
            {
                var owner = db.Owners.Single(o => o.Owner_ID == id);
                Assert.Equal("Jacobs", owner.Surname);
                Assert.Equal("anna@example.org", owner.Email_Address);
                Assert.Null(owner.Street_Code);
            }
            DB.DeleteOwner(id);
            using (var db = Database.Fresh()) Assert.False(db.Owners.Any(o => o.Owner_ID == id));
        }

        [Fact]
        public void UpdateOrDeleteOfAMissingIdThrows()
        {
            // Keys from the Add methods are asserted to be above zero, so -1 names no row, and
            // both calls are expected to throw InvalidOperationException rather than do nothing.
            Assert.Throws<InvalidOperationException>(() => DB.UpdateOwner(-1, new Owner()));
            Assert.Throws<InvalidOperationException>(() => DB.DeleteOwner(-1));
        }

        [Fact]
        public void AnOwnerThatAnOwnershipNamesCannotBeDeleted()
        {
            var owner = new Owner { Name = "Ben" };
            // The owner is saved together with an ownership of a new boat, so deleting an owner
            // that this ownership row still names fails with 547, SQL Server's number for a
            // foreign key conflict, and the owner stays.
            owner.Ownerships.Add(new Ownership { Boat = new Boat { Trade_Name = "Owned" }, Start_Date = new DateTime(2026, 3, 1) });
            int id = DB.AddOwner(owner);
            Assert.Equal(547, Assert.Throws<SqlException>(() => DB.DeleteOwner(id)).Number);
            using (var db = Database.Fresh()) Assert.True(db.Owners.Any(o => o.Owner_ID == id));
            // The refused delete is not sent again by the next save.
            Assert.True(DB.AddAgency(new Agency { Code = "AFT" }) > 0);
        }

        [Fact]
        public void BoatsAreAddedUpdatedAndDeleted()
        {
            var category = new CategoryType { Code = "C", Description = "Coastal" };
            var boat = new Boat
            {
                CategoryType = category,
                HullType = new HullType { Description = "GRP" },
                BoatManufacturer = new BoatManufacturer { Description = "Yard" },
                Buoyancy = new Buoyancy { Certificate = true, Value = 6 },
                RegistrationNumber = new RegistrationNumber { Agency = new Agency { Code = "CBF" }, CategoryType = category, Surveyor = new Surveyor { Name = "Sam" }, Registration_Number = "B1", Allocation_Date = new DateTime(2026, 2, 1) },
                Trade_Name = "Sea Breeze", Dimensions_Width = "2.5", Is_Active = true, Start_Date = new DateTime(2026, 2, 3, 10, 30, 0),
            };
            // AddBoat is expected to save the boat's new related rows too and to fill in the
            // boat's foreign key properties, which the update below reads back from boat.
            int id = DB.AddBoat(boat);
            Assert.True(id > 0);
            // The update object carries the same related ids but no Start_Date and no
            // Dimensions_Width. The asserts expect Start_Date to be cleared while Dimensions_Width
            // keeps its first value, so UpdateBoat does not copy every field.
            DB.UpdateBoat(id, new Boat
            {
                Category_Type_ID = boat.Category_Type_ID, Hull_Type_ID = boat.Hull_Type_ID, BoatManufacturer_ID = boat.BoatManufacturer_ID,
                Buoyancy_ID = boat.Buoyancy_ID, Registration_Number_ID = boat.Registration_Number_ID,
                Trade_Name = "Sea Breeze II", Max_Crew = 4, Is_Active = false,
            });
            using (var db = Database.Fresh())
            {
                var saved = db.Boats.Single(b => b.Boat_ID == id);
                Assert.Equal("Sea Breeze II", saved.Trade_Name);
                Assert.Equal(4, saved.Max_Crew);
                Assert.False(saved.Is_Active);
                Assert.Null(saved.Start_Date);
                // Dimensions_Width reads back as 2.5 followed by seven spaces, ten characters in
                // all, because the fixed-length column pads it.
                Assert.Equal("2.5       ", saved.Dimensions_Width);
                Assert.Equal("C", saved.CategoryType.Code);
                Assert.Equal("GRP", saved.HullType.Description);
                Assert.Equal("Yard", saved.BoatManufacturer.Description);
                Assert.Equal(6, saved.Buoyancy.Value);
                Assert.Equal("B1", saved.RegistrationNumber.Registration_Number);
            }
            DB.DeleteBoat(id);
            using (var db = Database.Fresh()) Assert.False(db.Boats.Any(b => b.Boat_ID == id));
        }

        [Fact]
        public void AgenciesAreAddedUpdatedAndDeleted()
        {
            int id = DB.AddAgency(new Agency { Code = "CBF", Description = "Coastal Boating" });
            // A null Description is expected to clear the stored one, not to keep it.
            DB.UpdateAgency(id, new Agency { Code = "CBX", Description = null });
            using (var db = Database.Fresh())
            {
                var agency = db.Agencies.Single(a => a.Agency_ID == id);
                Assert.Equal("CBX", agency.Code);
                Assert.Null(agency.Description);
            }
            DB.DeleteAgency(id);
            using (var db = Database.Fresh()) Assert.False(db.Agencies.Any(a => a.Agency_ID == id));
        }

        [Fact]
        public void BoatManufacturersAreAddedUpdatedAndDeleted()
        {
            int id = DB.AddBoatManufacturer(new BoatManufacturer { Description = "Yard" });
            DB.UpdateBoatManufacturer(id, new BoatManufacturer { Description = "Shipyard" });
            using (var db = Database.Fresh()) Assert.Equal("Shipyard", db.BoatManufacturers.Single(m => m.BoatManufacturer_ID == id).Description);
            DB.DeleteBoatManufacturer(id);
            using (var db = Database.Fresh()) Assert.False(db.BoatManufacturers.Any(m => m.BoatManufacturer_ID == id));
        }

        [Fact]
        public void CategoryTypesAreAddedUpdatedAndDeleted()
        {
            int id = DB.AddCategoryType(new CategoryType { Code = "B", Description = "Inland" });
            DB.UpdateCategoryType(id, new CategoryType { Code = "E", Description = "Sea" });
            using (var db = Database.Fresh())
            {
                var category = db.CategoryTypes.Single(c => c.Category_Type_ID == id);
                Assert.Equal("E", category.Code);
                Assert.Equal("Sea", category.Description);
            }
            DB.DeleteCategoryType(id);
            using (var db = Database.Fresh()) Assert.False(db.CategoryTypes.Any(c => c.Category_Type_ID == id));
        }

        [Fact]
        public void ACodeLongerThanItsColumnIsRefused()
        {
            var category = new CategoryType { Code = "ABC" };
            // The code ABC, three characters long, is refused with 8152, SQL Server's number for
            // text longer than its column, while the two-character AB below is accepted.
            Assert.Equal(8152, Assert.Throws<SqlException>(() => DB.AddCategoryType(category)).Number);
            // The refused insert is not sent again by the next save.
            Assert.True(DB.AddCategoryType(new CategoryType { Code = "AB" }) > 0);
        }

        [Fact]
        public void EmployeesAreAddedUpdatedAndDeleted()
        {
            int id = DB.AddEmployee(new Employee { Name = "Eve", Start_Date = new DateTime(2025, 5, 1) });
            DB.UpdateEmployee(id, new Employee { Name = "Eve", Surname = "Adams", Start_Date = new DateTime(2025, 5, 2, 8, 15, 0) });
            using (var db = Database.Fresh())
            {
                var employee = db.Employees.Single(e => e.Employee_ID == id);
                Assert.Equal("Adams", employee.Surname);
                // The time of day, 8:15, is expected to come back exactly, so Start_Date keeps
                // more than the date.
                Assert.Equal(new DateTime(2025, 5, 2, 8, 15, 0), employee.Start_Date);
            }
            DB.DeleteEmployee(id);
            using (var db = Database.Fresh()) Assert.False(db.Employees.Any(e => e.Employee_ID == id));
        }

        [Fact]
        public void ExaminorsAreAddedUpdatedAndDeleted()
        {
            int id = DB.AddExaminor(new Examinor { Name = "Ian", Contact_Number_Cell = "0821234567" });
            DB.UpdateExaminor(id, new Examinor { Name = "Ian", Surname = "Brown" });
            using (var db = Database.Fresh())
            {
                var examinor = db.Examinors.Single(e => e.Examinor_ID == id);
                Assert.Equal("Brown", examinor.Surname);
                // The update leaves Contact_Number_Cell unset, and the test expects the stored
                // cell number to be cleared.
                Assert.Null(examinor.Contact_Number_Cell);
            }
            DB.DeleteExaminor(id);
            using (var db = Database.Fresh()) Assert.False(db.Examinors.Any(e => e.Examinor_ID == id));
        }
    }
}
