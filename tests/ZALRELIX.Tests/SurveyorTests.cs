/*
 * Exercises the SAS_SURVEYOR and SAS_REGISTRATIONNUMBER wrappers against the shared database.
 * InsertUpdate both inserts new rows and saves edits, and Load reads rows back by id, leaving dbo
 * null for an unknown id. A surveyor's numbers are split by whether Registration_Date is set.
 * Stored values are re-read through a separate Database.Fresh() context, so the checks see what
 * actually reached the database.
 */
using System;
using System.Linq;
using System.Reflection;
using ZALRELIX.Classes;
using Xunit;

namespace ZALRELIX.Tests
{
    [Collection("Database")]
    public class SurveyorTests
    {
        /// <summary>
        /// Saves one number with a fixed allocation date; passing null for registered leaves it
        /// unallocated. Each call attaches new Agency "CBF" and CategoryType "C" objects.
        /// </summary>
        static SAS_REGISTRATIONNUMBER Number(Surveyor surveyor, string number, DateTime? registered)
        {
            var registration = new SAS_REGISTRATIONNUMBER();
            // A wrapper made with the parameterless constructor already holds an empty dbo, which
            // these assignments fill.
            registration.dbo.Agency = new Agency { Code = "CBF" };
            registration.dbo.CategoryType = new CategoryType { Code = "C" };
            registration.dbo.Surveyor = surveyor;
            registration.dbo.Registration_Number = number;
            registration.dbo.Allocation_Date = new DateTime(2026, 4, 1);
            registration.dbo.Registration_Date = registered;
            registration.InsertUpdate();
            return registration;
        }

        [Fact]
        public void SurveyorsAreInsertedUpdatedAndLoaded()
        {
            var surveyor = new SAS_SURVEYOR(new Surveyor { Name = "Sam", Surveyor_Code = "S1" });
            surveyor.InsertUpdate();
            int id = surveyor.dbo.Surveyor_ID;
            Assert.True(id > 0);
            surveyor.dbo.Name = "Samuel";
            surveyor.InsertUpdate();
            using (var db = Database.Fresh()) Assert.Equal("Samuel", db.Surveyors.Single(s => s.Surveyor_ID == id).Name);

            var loaded = new SAS_SURVEYOR();
            loaded.Load(id);
            // ToString joins the id and the name as "id : Name", for example "7 : Samuel".
            Assert.Equal(id + " : Samuel", loaded.ToString());
        }

        [Fact]
        public void ASurveyorsNumbersAreSplitByRegistrationDate()
        {
            var surveyor = new SAS_SURVEYOR(new Surveyor { Name = "Ria" });
            surveyor.InsertUpdate();
            Number(surveyor.dbo, "201", new DateTime(2026, 5, 1));
            Number(surveyor.dbo, "202", null);
            Number(surveyor.dbo, "203", new DateTime(2026, 5, 2));
            // This number belongs to another surveyor, so it must not show up in Ria's lists
            // below.
            Number(new Surveyor { Name = "Other" }, "299", null);

            var reloaded = new SAS_SURVEYOR();
            reloaded.Load(surveyor.dbo.Surveyor_ID);
            // All three numbers are listed, the dated ones 201 and 203 count as allocated, and 202
            // with a null date counts as unallocated. The names are sorted because load order is
            // not asserted.
            Assert.Equal(new[] { "201", "202", "203" }, reloaded.RegistrationNumbers.Select(r => r.dbo.Registration_Number).OrderBy(n => n));
            Assert.Equal(new[] { "201", "203" }, reloaded.RegistrationNumbersAllocated.Select(r => r.dbo.Registration_Number).OrderBy(n => n));
            Assert.Equal("202", Assert.Single(reloaded.RegistrationNumbersUnAllocated).dbo.Registration_Number);
        }

        [Fact]
        public void TheCacheListsEachSurveyorOnce()
        {
            // Clears the private static cache by reflection, so ListOfObjects.Surveyors cannot
            // return a list cached by an earlier test.
            typeof(ListOfObjects).GetField("_Surveyors", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            var surveyor = new SAS_SURVEYOR(new Surveyor { Name = "Once" });
            surveyor.InsertUpdate();
            var ids = ListOfObjects.Surveyors.Select(s => s.dbo.Surveyor_ID).ToList();
            // Checks that the new id occurs exactly once; the next line compares the whole list
            // with the table.
            Assert.Single(ids, surveyor.dbo.Surveyor_ID);
            using (var db = Database.Fresh()) Assert.Equal(db.Surveyors.Select(s => s.Surveyor_ID).OrderBy(i => i), ids.OrderBy(i => i));
        }

        [Fact]
        public void RegistrationNumbersAreInsertedUpdatedAndLoaded()
        {
            var surveyor = new Surveyor { Name = "Tom" };
            var registration = Number(surveyor, "1001", null);
            int id = registration.dbo.Registration_Number_ID;
            Assert.True(id > 0);
            registration.dbo.Registration_Date = new DateTime(2026, 6, 1, 9, 0, 0);
            registration.InsertUpdate();
            using (var db = Database.Fresh()) Assert.Equal(new DateTime(2026, 6, 1, 9, 0, 0), db.RegistrationNumbers.Single(r => r.Registration_Number_ID == id).Registration_Date);

            var loaded = new SAS_REGISTRATIONNUMBER();
            loaded.Load(id);
            // The expected text is "surveyorId : Agency-Category-Number", here ending in
            // CBF-C-1001. Surveyor_ID is set because saving the number also saved the attached
            // surveyor.
            Assert.Equal(surveyor.Surveyor_ID + " : CBF-C-1001", loaded.ToString());
        }

        [Fact]
        public void LoadOfAMissingIdLeavesDboNull()
        {
            var registration = new SAS_REGISTRATIONNUMBER();
            registration.Load(-1);
            Assert.Null(registration.dbo);
            var surveyor = new SAS_SURVEYOR();
            surveyor.Load(-1);
            Assert.Null(surveyor.dbo);
        }

        [Fact]
        public void ANumberWithoutAnAllocationDateFailsAtSubmit()
        {
            var registration = new SAS_REGISTRATIONNUMBER();
            registration.dbo.Agency = new Agency { Code = "CBF" };
            registration.dbo.CategoryType = new CategoryType { Code = "C" };
            registration.dbo.Surveyor = new Surveyor { Name = "Una" };
            registration.dbo.Registration_Number = "404";
            // The unset Allocation_Date keeps DateTime's default value, which lies below SQL
            // datetime's range, so the submit throws SqlTypeException. Record.Exception captures
            // it so the cleanup below still runs.
            var error = Record.Exception(() => registration.InsertUpdate());
            // The failed entities stay queued in the shared context; deleting them removes them
            // from its pending changes so later tests' submits don't fail on them again.
            DB.DataBase.RegistrationNumbers.DeleteOnSubmit(registration.dbo);
            DB.DataBase.Agencies.DeleteOnSubmit(registration.dbo.Agency);
            DB.DataBase.CategoryTypes.DeleteOnSubmit(registration.dbo.CategoryType);
            DB.DataBase.Surveyors.DeleteOnSubmit(registration.dbo.Surveyor);
            Assert.IsType<System.Data.SqlTypes.SqlTypeException>(error);
            // The id stays 0 because no row was stored.
            Assert.Equal(0, registration.dbo.Registration_Number_ID);
        }
    }
}
