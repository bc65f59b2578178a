/*
 * Static create, update and delete helpers for each table, all running on one
 * DataClassesDataContext that the wrapper classes also use. Each Add queues the entity, submits
 * and returns the key it holds afterwards; each Update finds the tracked row by id, copies a fixed
 * set of fields from the passed object and submits; each Delete finds, removes and submits. Add
 * and Delete take back their queued change when the save throws, then rethrow. Every call submits
 * the whole context, so changes pending from other code are saved with it.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace ZALRELIX
{
    public class DB
    {
        /// <summary>
        /// Created when DB is first used and kept for the program's life, so its identity cache
        /// hands every caller the same object for a row, and an edit made anywhere becomes a
        /// pending change here.
        /// </summary>
        public static DataClassesDataContext DataBase = new DataClassesDataContext();

        /// <summary>
        /// Example: a new owner is queued; if SubmitChanges succeeds the key it now holds is
        /// returned, and if it throws, DeleteOnSubmit takes the object off the pending inserts
        /// before the bare throw rethrows the original exception with its stack.
        /// </summary>
        public static int AddOwner(Owner owner)
        {
            DataBase.Owners.InsertOnSubmit(owner);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Owners.DeleteOnSubmit(owner); throw; }

            return owner.Owner_ID;
        }

        public static bool UpdateOwner(int id, Owner owner)
        {
            // Single throws InvalidOperationException when no owner, or more than one, has this
            // id. The id picks the row; the passed owner only supplies values and its own key is
            // not read.
            Owner ownerToEdit = DataBase.Owners.Single(u => u.Owner_ID == id);

            // Only the fields set below are copied; every other column keeps its stored value.
            ownerToEdit.Name = owner.Name;

            ownerToEdit.Surname = owner.Surname;
            ownerToEdit.Identity_Number = owner.Identity_Number;
            ownerToEdit.Email_Address = owner.Email_Address;
            ownerToEdit.Contact_Number_Cell = owner.Contact_Number_Cell;
            ownerToEdit.Contact_Number_Home = owner.Contact_Number_Home;
            ownerToEdit.Contact_Number_Work = owner.Contact_Number_Work;

            ownerToEdit.Street_Address = owner.Street_Address;
            ownerToEdit.Street_Code = owner.Street_Code;
            ownerToEdit.Postal_Address = owner.Postal_Address;
            ownerToEdit.Postal_Code = owner.Postal_Code;

            // If this save throws, the copied values stay on the tracked owner, so the next
            // SubmitChanges from any caller sends them again.
            DataBase.SubmitChanges();
            // Always true: failure reaches the caller as an exception, never as false.
            return true;
        }

        /// <summary>
        /// Throws if the id is missing. Any foreign-key failure surfaces from SubmitChanges as
        /// SqlException, and the refused delete is taken back off the shared context, as a refused
        /// insert is in the Add methods, so later saves do not send it again.
        /// </summary>
        public static bool DeleteOwner(int id)
        {
            var ownerToDelete = DataBase.Owners.Single(owner => owner.Owner_ID == id);
            DataBase.Owners.DeleteOnSubmit(ownerToDelete);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Owners.InsertOnSubmit(ownerToDelete); throw; }
            return true;
        }
        
        public static int AddBoat(Boat boat)
        {
            // Same insert-or-take-back pattern as AddOwner, so a refused boat is not resent by
            // later saves.
            DataBase.Boats.InsertOnSubmit(boat);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Boats.DeleteOnSubmit(boat); throw; }

            return boat.Boat_ID;
        }

        public static bool UpdateBoat(int id, Boat boat)
        {
            // Single throws when no boat, or more than one, has this id.
            Boat boatToEdit = DataBase.Boats.Single(u => u.Boat_ID == id);

            // The foreign-key ids are copied as plain values, so after the save the boat points at
            // whichever survey, type, manufacturer and registration number rows the passed boat
            // names.
            boatToEdit.Survey_ID = boat.Survey_ID;
            boatToEdit.Vessel_Type_ID = boat.Vessel_Type_ID;
            boatToEdit.Hull_Type_ID = boat.Hull_Type_ID;
            boatToEdit.Category_Type_ID = boat.Category_Type_ID;
            boatToEdit.BoatManufacturer_ID = boat.BoatManufacturer_ID;
            boatToEdit.Registration_Number_ID = boat.Registration_Number_ID;
            boatToEdit.Verification_Token = boat.Verification_Token;
            boatToEdit.Trade_Name = boat.Trade_Name;
            
            boatToEdit.Hull_Colour = boat.Hull_Colour;
            boatToEdit.Deck_Colour = boat.Deck_Colour;
            boatToEdit.Structure_Colour = boat.Structure_Colour;

            boatToEdit.Max_Crew = boat.Max_Crew;
            boatToEdit.Max_Crew_Inland = boat.Max_Crew_Inland;
            boatToEdit.Max_Crew_Sea = boat.Max_Crew_Sea;

            boatToEdit.Buoyancy_ID = boat.Buoyancy_ID;
            // Copied as given, so keeping End_Date after Start_Date and both consistent with
            // Is_Active is left to the caller.
            boatToEdit.Is_Active = boat.Is_Active;
            boatToEdit.Start_Date = boat.Start_Date;
            boatToEdit.End_Date = boat.End_Date;

            DataBase.SubmitChanges();
            return true;
        }

        public static bool DeleteBoat(int id)
        {
            // A missing id makes Single throw before anything is queued, leaving the context
            // unchanged.
            var boatToDelete = DataBase.Boats.Single(boat => boat.Boat_ID == id);
            DataBase.Boats.DeleteOnSubmit(boatToDelete);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Boats.InsertOnSubmit(boatToDelete); throw; }
            return true;
        }

        public static int AddAgency(Agency agency)
        {
            // On a failed save the agency is taken off the pending inserts before the exception is
            // rethrown.
            DataBase.Agencies.InsertOnSubmit(agency);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Agencies.DeleteOnSubmit(agency); throw; }

            return agency.Agency_ID;
        }

        public static bool UpdateAgency(int id, Agency agency)
        {
            Agency agencyToEdit = DataBase.Agencies.Single(u => u.Agency_ID == id);

            // Code is the agency part SAS_REGISTRATIONNUMBER.ToString prints; the context gives
            // one object per row, so after this save those strings show the new code.
            agencyToEdit.Code = agency.Code;
            agencyToEdit.Description = agency.Description;

            DataBase.SubmitChanges();
            return true;
        }

        public static bool DeleteAgency(int id)
        {
            var agencyToDelete = DataBase.Agencies.Single(agency => agency.Agency_ID == id);
            DataBase.Agencies.DeleteOnSubmit(agencyToDelete);
            // If the database refuses the delete, the catch re-queues the agency as DeleteOwner
            // does and rethrows.
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Agencies.InsertOnSubmit(agencyToDelete); throw; }
            return true;
        }

        public static int AddBoatManufacturer(BoatManufacturer boatmanufacturer)
        {
            DataBase.BoatManufacturers.InsertOnSubmit(boatmanufacturer);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.BoatManufacturers.DeleteOnSubmit(boatmanufacturer); throw; }

            // The key is read after SubmitChanges, so on success it is the value the entity now
            // holds.
            return boatmanufacturer.BoatManufacturer_ID;
        }

        public static bool UpdateBoatManufacturer(int id, BoatManufacturer boatmanufacturer)
        {
            BoatManufacturer boatManufacturerToEdit = DataBase.BoatManufacturers.Single(u => u.BoatManufacturer_ID == id);

            // Only Description is copied; unlike Agency and CategoryType there is no Code here.
            boatManufacturerToEdit.Description = boatmanufacturer.Description;

            DataBase.SubmitChanges();
            return true;
        }

        public static bool DeleteBoatManufacturer(int id)
        {
            var boatManufacturerToDelete = DataBase.BoatManufacturers.Single(boatManufacturer => boatManufacturer.BoatManufacturer_ID == id);
            DataBase.BoatManufacturers.DeleteOnSubmit(boatManufacturerToDelete);
            // A refused delete is re-queued before rethrowing, so later saves do not send it
            // again.
            try { DataBase.SubmitChanges(); }
            catch { DataBase.BoatManufacturers.InsertOnSubmit(boatManufacturerToDelete); throw; }
            return true;
        }

        public static int AddCategoryType(CategoryType categorytype)
        {
            DataBase.CategoryTypes.InsertOnSubmit(categorytype);
            // On failure the category type leaves the pending inserts, so it is not retried by the
            // next save.
            try { DataBase.SubmitChanges(); }
            catch { DataBase.CategoryTypes.DeleteOnSubmit(categorytype); throw; }

            return categorytype.Category_Type_ID;
        }

        public static bool UpdateCategoryType(int id, CategoryType categorytype)
        {
            CategoryType categoryTypeToEdit = DataBase.CategoryTypes.Single(u => u.Category_Type_ID == id);

            // Code is the middle part of SAS_REGISTRATIONNUMBER.ToString, so "7 : AB-C-123"
            // becomes "7 : AB-X-123" after the code changes from C to X.
            categoryTypeToEdit.Code = categorytype.Code;
            categoryTypeToEdit.Description = categorytype.Description;

            DataBase.SubmitChanges();
            return true;
        }

        public static bool DeleteCategoryType(int id)
        {
            var categoryTypeToDelete = DataBase.CategoryTypes.Single(categoryType => categoryType.Category_Type_ID == id);
            DataBase.CategoryTypes.DeleteOnSubmit(categoryTypeToDelete);
            // A refused delete is put back on the context and the exception is rethrown.
            try { DataBase.SubmitChanges(); }
            catch { DataBase.CategoryTypes.InsertOnSubmit(categoryTypeToDelete); throw; }
            return true;
        }

        public static int AddEmployee(Employee employee)
        {
            DataBase.Employees.InsertOnSubmit(employee);
            // On failure the employee is taken off the pending inserts and the original exception
            // is rethrown.
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Employees.DeleteOnSubmit(employee); throw; }

            return employee.Employee_ID;
        }

        public static bool UpdateEmployee(int id, Employee employee)
        {
            Employee employeeToEdit = DataBase.Employees.Single(u => u.Employee_ID == id);
            
            // Employee and Examinor updates copy the same eight fields; unlike Owner there is no
            // identity number or address.
            employeeToEdit.Name = employee.Name;
            employeeToEdit.Surname = employee.Surname;
            employeeToEdit.Email_Address = employee.Email_Address;
            employeeToEdit.Contact_Number_Cell = employee.Contact_Number_Cell;
            employeeToEdit.Contact_Number_Home = employee.Contact_Number_Home;
            employeeToEdit.Contact_Number_Work = employee.Contact_Number_Work;
            // Start and end dates are copied as given, with no check between them.
            employeeToEdit.Start_Date = employee.Start_Date;
            employeeToEdit.End_Date = employee.End_Date;
            

            DataBase.SubmitChanges();
            return true;
        }

        public static bool DeleteEmployee(int id)
        {
            var employeeToDelete = DataBase.Employees.Single(employee => employee.Employee_ID == id);
            DataBase.Employees.DeleteOnSubmit(employeeToDelete);
            // A refused delete is re-queued before rethrowing, as in the other Delete methods.
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Employees.InsertOnSubmit(employeeToDelete); throw; }
            return true;
        }

        public static int AddExaminor(Examinor examinor)
        {
            DataBase.Examinors.InsertOnSubmit(examinor);
            // On failure the examinor leaves the pending inserts, and the key is returned only
            // after a successful save.
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Examinors.DeleteOnSubmit(examinor); throw; }

            return examinor.Examinor_ID;
        }

        public static bool UpdateExaminor(int id, Examinor examinor)
        {
            // Single throws when no examinor, or more than one, has this id, before any field is
            // changed.
            Examinor examinorToEdit = DataBase.Examinors.Single(u => u.Examinor_ID == id);
           
            examinorToEdit.Name = examinor.Name;
            examinorToEdit.Surname = examinor.Surname;
            examinorToEdit.Email_Address = examinor.Email_Address;
            examinorToEdit.Contact_Number_Cell = examinor.Contact_Number_Cell;
            examinorToEdit.Contact_Number_Home = examinor.Contact_Number_Home;
            examinorToEdit.Contact_Number_Work = examinor.Contact_Number_Work;
            examinorToEdit.Start_Date = examinor.Start_Date;
            examinorToEdit.End_Date = examinor.End_Date;
            

            // A failed save leaves the copied values pending on the tracked examinor for the next
            // SubmitChanges.
            DataBase.SubmitChanges();
            return true;
        }

        public static bool DeleteExaminor(int id)
        {
            var examinorToDelete = DataBase.Examinors.Single(examinor => examinor.Examinor_ID == id);
            DataBase.Examinors.DeleteOnSubmit(examinorToDelete);
            // A refused delete is put back on the context before the exception reaches the caller.
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Examinors.InsertOnSubmit(examinorToDelete); throw; }
            return true;
        }
        
    }

}
