using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace ZALRELIX
{
    /// <summary>
    /// Holds one static data context shared by all callers for the life of the process. It caches
    /// every entity it loads and tracks changes to them, so a SubmitChanges call also writes
    /// pending changes made elsewhere through the same context. DataContext is not thread safe.
    /// </summary>
    public class DB
    {
        public static DataClassesDataContext DataBase = new DataClassesDataContext();

        /// <summary>
        /// SubmitChanges writes the identity value back into owner, so Owner_ID is the new key
        /// after the insert.
        /// </summary>
        public static int AddOwner(Owner owner)
        {
            DataBase.Owners.InsertOnSubmit(owner);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Owners.DeleteOnSubmit(owner); throw; }

            return owner.Owner_ID;
        }

        /// <summary>
        /// Single throws InvalidOperationException when no row has this id. Every field listed here
        /// is overwritten, including with null, so callers must pass a fully populated Owner.
        /// Fields not listed are kept.
        /// </summary>
        public static bool UpdateOwner(int id, Owner owner)
        {
            Owner orderToEdit = DataBase.Owners.Single(u => u.Owner_ID == id);

            orderToEdit.Name = owner.Name;

            orderToEdit.Surname = owner.Surname;
            orderToEdit.Identity_Number = owner.Identity_Number;
            orderToEdit.Email_Address = owner.Email_Address;
            orderToEdit.Contact_Number_Cell = owner.Contact_Number_Cell;
            orderToEdit.Contact_Number_Home = owner.Contact_Number_Home;
            orderToEdit.Contact_Number_Work = owner.Contact_Number_Work;

            orderToEdit.Street_Address = owner.Street_Address;
            orderToEdit.Street_Code = owner.Street_Code;
            orderToEdit.Postal_Address = owner.Postal_Address;
            orderToEdit.Postal_Code = owner.Postal_Code;

            DataBase.SubmitChanges();
            return true;
        }

        /// <summary>
        /// Throws if the id is missing. Any foreign-key failure surfaces from SubmitChanges as
        /// SqlException, and the refused delete is taken back off the shared context, as a refused
        /// insert is in the Add methods, so later saves do not send it again.
        /// </summary>
        public static bool DeleteOwner(int id)
        {
            var orderToDelete = DataBase.Owners.Single(order => order.Owner_ID == id);
            DataBase.Owners.DeleteOnSubmit(orderToDelete);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Owners.InsertOnSubmit(orderToDelete); throw; }
            return true;
        }
        
        public static int AddBoat(Boat boat)
        {
            DataBase.Boats.InsertOnSubmit(boat);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Boats.DeleteOnSubmit(boat); throw; }

            return boat.Boat_ID;
        }

        /// <summary>
        /// Copies the foreign keys and the Verification_Token as given. Navigation properties on
        /// the passed boat are not read.
        /// </summary>
        public static bool UpdateBoat(int id, Boat boat)
        {
            Boat orderToEdit = DataBase.Boats.Single(u => u.Boat_ID == id);

            orderToEdit.Survey_ID = boat.Survey_ID;
            orderToEdit.Vessel_Type_ID = boat.Vessel_Type_ID;
            orderToEdit.Hull_Type_ID = boat.Hull_Type_ID;
            orderToEdit.Category_Type_ID = boat.Category_Type_ID;
            orderToEdit.BoatManufacturer_ID = boat.BoatManufacturer_ID;
            orderToEdit.Registration_Number_ID = boat.Registration_Number_ID;
            orderToEdit.Verification_Token = boat.Verification_Token;
            orderToEdit.Trade_Name = boat.Trade_Name;
            
            orderToEdit.Hull_Colour = boat.Hull_Colour;
            orderToEdit.Deck_Colour = boat.Deck_Colour;
            orderToEdit.Structure_Colour = boat.Structure_Colour;

            orderToEdit.Max_Crew = boat.Max_Crew;
            orderToEdit.Max_Crew_Inland = boat.Max_Crew_Inland;
            orderToEdit.Max_Crew_Sea = boat.Max_Crew_Sea;

            orderToEdit.Buoyancy_ID = boat.Buoyancy_ID;
            orderToEdit.Is_Active = boat.Is_Active;
            orderToEdit.Start_Date = boat.Start_Date;
            orderToEdit.End_Date = boat.End_Date;

            DataBase.SubmitChanges();
            return true;
        }

        public static bool DeleteBoat(int id)
        {
            var orderToDelete = DataBase.Boats.Single(order => order.Boat_ID == id);
            DataBase.Boats.DeleteOnSubmit(orderToDelete);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Boats.InsertOnSubmit(orderToDelete); throw; }
            return true;
        }

        public static int AddAgency(Agency agency)
        {
            DataBase.Agencies.InsertOnSubmit(agency);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Agencies.DeleteOnSubmit(agency); throw; }

            return agency.Agency_ID;
        }

        /// <summary>
        /// The Update and Delete methods below follow the same pattern: Single throws on a missing
        /// id, and the method returns true whenever it does not throw.
        /// </summary>
        public static bool UpdateAgency(int id, Agency agency)
        {
            Agency orderToEdit = DataBase.Agencies.Single(u => u.Agency_ID == id);

            orderToEdit.Code = agency.Code;
            orderToEdit.Description = agency.Description;

            DataBase.SubmitChanges();
            return true;
        }

        public static bool DeleteAgency(int id)
        {
            var orderToDelete = DataBase.Agencies.Single(order => order.Agency_ID == id);
            DataBase.Agencies.DeleteOnSubmit(orderToDelete);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Agencies.InsertOnSubmit(orderToDelete); throw; }
            return true;
        }

        public static int AddBoatManufacturer(BoatManufacturer boatmanufacturer)
        {
            DataBase.BoatManufacturers.InsertOnSubmit(boatmanufacturer);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.BoatManufacturers.DeleteOnSubmit(boatmanufacturer); throw; }

            return boatmanufacturer.BoatManufacturer_ID;
        }

        public static bool UpdateBoatManufacturer(int id, BoatManufacturer boatmanufacturer)
        {
            BoatManufacturer orderToEdit = DataBase.BoatManufacturers.Single(u => u.BoatManufacturer_ID == id);

            orderToEdit.Description = boatmanufacturer.Description;

            DataBase.SubmitChanges();
            return true;
        }

        public static bool DeleteBoatManufacturer(int id)
        {
            var orderToDelete = DataBase.BoatManufacturers.Single(order => order.BoatManufacturer_ID == id);
            DataBase.BoatManufacturers.DeleteOnSubmit(orderToDelete);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.BoatManufacturers.InsertOnSubmit(orderToDelete); throw; }
            return true;
        }

        public static int AddCategoryType(CategoryType categorytype)
        {
            DataBase.CategoryTypes.InsertOnSubmit(categorytype);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.CategoryTypes.DeleteOnSubmit(categorytype); throw; }

            return categorytype.Category_Type_ID;
        }

        public static bool UpdateCategoryType(int id, CategoryType categorytype)
        {
            CategoryType orderToEdit = DataBase.CategoryTypes.Single(u => u.Category_Type_ID == id);

            orderToEdit.Code = categorytype.Code;
            orderToEdit.Description = categorytype.Description;

            DataBase.SubmitChanges();
            return true;
        }

        public static bool DeleteCategoryType(int id)
        {
            var orderToDelete = DataBase.CategoryTypes.Single(order => order.Category_Type_ID == id);
            DataBase.CategoryTypes.DeleteOnSubmit(orderToDelete);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.CategoryTypes.InsertOnSubmit(orderToDelete); throw; }
            return true;
        }

        public static int AddEmployee(Employee employee)
        {
            DataBase.Employees.InsertOnSubmit(employee);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Employees.DeleteOnSubmit(employee); throw; }

            return employee.Employee_ID;
        }

        public static bool UpdateEmployee(int id, Employee employee)
        {
            Employee orderToEdit = DataBase.Employees.Single(u => u.Employee_ID == id);
            
            orderToEdit.Name = employee.Name;
            orderToEdit.Surname = employee.Surname;
            orderToEdit.Email_Address = employee.Email_Address;
            orderToEdit.Contact_Number_Cell = employee.Contact_Number_Cell;
            orderToEdit.Contact_Number_Home = employee.Contact_Number_Home;
            orderToEdit.Contact_Number_Work = employee.Contact_Number_Work;
            orderToEdit.Start_Date = employee.Start_Date;
            orderToEdit.End_Date = employee.End_Date;
            

            DataBase.SubmitChanges();
            return true;
        }

        public static bool DeleteEmployee(int id)
        {
            var orderToDelete = DataBase.Employees.Single(order => order.Employee_ID == id);
            DataBase.Employees.DeleteOnSubmit(orderToDelete);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Employees.InsertOnSubmit(orderToDelete); throw; }
            return true;
        }

        public static int AddExaminor(Examinor examinor)
        {
            DataBase.Examinors.InsertOnSubmit(examinor);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Examinors.DeleteOnSubmit(examinor); throw; }

            return examinor.Examinor_ID;
        }

        public static bool UpdateExaminor(int id, Examinor examinor)
        {
            Examinor orderToEdit = DataBase.Examinors.Single(u => u.Examinor_ID == id);
           
            orderToEdit.Name = examinor.Name;
            orderToEdit.Surname = examinor.Surname;
            orderToEdit.Email_Address = examinor.Email_Address;
            orderToEdit.Contact_Number_Cell = examinor.Contact_Number_Cell;
            orderToEdit.Contact_Number_Home = examinor.Contact_Number_Home;
            orderToEdit.Contact_Number_Work = examinor.Contact_Number_Work;
            orderToEdit.Start_Date = examinor.Start_Date;
            orderToEdit.End_Date = examinor.End_Date;
            

            DataBase.SubmitChanges();
            return true;
        }

        public static bool DeleteExaminor(int id)
        {
            var orderToDelete = DataBase.Examinors.Single(order => order.Examinor_ID == id);
            DataBase.Examinors.DeleteOnSubmit(orderToDelete);
            try { DataBase.SubmitChanges(); }
            catch { DataBase.Examinors.InsertOnSubmit(orderToDelete); throw; }
            return true;
        }
        
    }

}
