/*
 * Runs a one-shot walk-through of the ZALRELIX data layer. It sets the database up, then adds an
 * agency, a category type and a surveyor, followed by two registration numbers under that surveyor
 * and then an owner and a boat. It prints the surveyor's allocated and unallocated numbers, then
 * the environment checks, and finally takes a backup.
 */
using System;
using System.Linq;
using ZALRELIX;
using ZALRELIX.Classes;

// Registers a surveyor, a registration number, an owner and a boat, then checks and backs up.
class Program
{
    static void Main()
    {
        // Setup is called before anything touches DB.
        new SAS_Wrappers().Setup();
        Console.WriteLine("Database GARSANOR ready: " + DB.DataBase.DatabaseExists());

        var agency = new Agency { Code = "CBF", Description = "Coastal Boating Federation" };
        DB.AddAgency(agency);
        var category = new CategoryType { Code = "C", Description = "Coastal" };
        DB.AddCategoryType(category);
        var surveyor = new SAS_SURVEYOR(new Surveyor { Name = "Sam", Surname = "Naidoo" });
        surveyor.InsertUpdate();
        Console.WriteLine("Surveyor: " + surveyor);

        // Declared outside the loop so that, once the loop ends, it holds the second number, 1002,
        // which the boat is later registered with.
        SAS_REGISTRATIONNUMBER registration = null;
        foreach (string number in new[] { "1001", "1002" })
        {
            registration = new SAS_REGISTRATIONNUMBER();
            registration.dbo.Agency = agency;
            registration.dbo.CategoryType = category;
            registration.dbo.Surveyor = surveyor.dbo;
            registration.dbo.Registration_Number = number;
            registration.dbo.Allocation_Date = DateTime.Today;
            registration.InsertUpdate();
            Console.WriteLine("Registration number: " + registration);
        }

        int owner = DB.AddOwner(new Owner { Name = "Anna", Surname = "Smit" });
        Console.WriteLine("Owner key: " + owner);
        // Only this number is given a registration date, just before it is tied to the boat.
        registration.dbo.Registration_Date = DateTime.Today;
        int boat = DB.AddBoat(new Boat { Trade_Name = "Sea Breeze", CategoryType = category, RegistrationNumber = registration.dbo, Is_Active = true });
        Console.WriteLine("Boat key: " + boat);

        Console.WriteLine("Allocated: " + string.Join(", ", surveyor.RegistrationNumbersAllocated.Select(r => r.dbo.Registration_Number)));
        Console.WriteLine("Unallocated: " + string.Join(", ", surveyor.RegistrationNumbersUnAllocated.Select(r => r.dbo.Registration_Number)));

        Console.WriteLine("Network: " + iGARSANOR.Check.networkAvailable);
        Console.WriteLine("Internet: " + iGARSANOR.Check.internetAvailable);
        Console.WriteLine("SQL Server: " + iGARSANOR.Check.sqlServerAvailable);
        Console.WriteLine("Folders: " + iGARSANOR.Check.foldersAvailable);
        Console.WriteLine("Network share: " + iGARSANOR.Check.networkShareAvailable);

        iGARSANOR.Database.Backup();
        // The printed name is built here from the folder and today's date rather than returned by
        // Backup, so it names the real file only if Backup uses the same pattern.
        Console.WriteLine("Backup: " + iGARSANOR.Folder.databaseFolder + "GARSANOR-" + DateTime.Now.ToString("yyyy-MM-dd") + ".bak");
    }
}
