/*
 * Wraps the RegistrationNumber and Surveyor entities with load, insert and update helpers that all
 * work on the shared context DB.DataBase, so a save from any wrapper commits every pending change
 * on that context. A surveyor wrapper reads its registration numbers once and splits them by
 * whether a registration date is set. ListOfObjects keeps one process-wide list of surveyor
 * wrappers, which SAS_SURVEYOR.Insert extends.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.Linq;
using System.Data.SqlClient;

namespace ZALRELIX.Classes
{
    public class SAS_Wrappers
    {
        public void Setup()
        {
            try
            {
                // CreateDatabase builds the schema from the context's mapping, and the existence
                // check makes a repeat call do nothing.
                if (!DB.DataBase.DatabaseExists())
                DB.DataBase.CreateDatabase();           
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

    public class SAS_REGISTRATIONNUMBER
    {
        private RegistrationNumber _dbo;

        public RegistrationNumber dbo
        {
            get { return _dbo; }
            set { _dbo = value; }
        }

        public SAS_REGISTRATIONNUMBER()
        {
            _dbo = new RegistrationNumber();
        }

        public SAS_REGISTRATIONNUMBER(RegistrationNumber RegistrationNumber)
        {
            _dbo = RegistrationNumber;
        }

        public override string ToString()
        {
            // Reads the Agency and CategoryType associations, so a null association throws.
            // Example: surveyor 7, agency code AB, category code C and number 123 give "7 :
            // AB-C-123".
            return _dbo.Surveyor_ID.ToString() + " : " + _dbo.Agency.Code + "-" + _dbo.CategoryType.Code + "-" + _dbo.Registration_Number;
        }

        public void Load(int ID)
        {
            // FirstOrDefault leaves _dbo null when no row has this ID, and later calls on this
            // wrapper then fail.
            _dbo = DB.DataBase.RegistrationNumbers.FirstOrDefault(s => s.Registration_Number_ID == ID);
        }

        public void Load(RegistrationNumber RegistrationNumber)
        {
            _dbo = RegistrationNumber;
        }

        public void Insert()
        {
            DB.DataBase.RegistrationNumbers.InsertOnSubmit(_dbo);
            // The submit also carries any change pending from other code on the shared context,
            // and stops at the first concurrency conflict with a ChangeConflictException.
            DB.DataBase.SubmitChanges(ConflictMode.FailOnFirstConflict);
        }

        public void Update()
        {
            // Sends only edits to an entity the shared context tracks, such as one returned by
            // Load(int).
            DB.DataBase.SubmitChanges(ConflictMode.FailOnFirstConflict);
        }

        public void InsertUpdate()
        {
            // A zero key marks a row not yet saved, as with a wrapper from the parameterless
            // constructor; one from Load(int) carries its stored key and is updated.
            if (_dbo.Registration_Number_ID == 0) Insert();
            else Update();
        }

        
    }  

    public class SAS_SURVEYOR
    {
        private Surveyor _dbo;

        private List<SAS_REGISTRATIONNUMBER> _RegistrationNumbers;
        
        public Surveyor dbo
        {
            get { return _dbo; }
            set { _dbo = value; }
        }

        public List<SAS_REGISTRATIONNUMBER> RegistrationNumbers
        {
            get
            {
                // Filled once, on first read, with the surveyor key at that moment, so
                // registration numbers inserted later are not added here.
                if (_RegistrationNumbers == null)
                {
                    _RegistrationNumbers = new List<SAS_REGISTRATIONNUMBER>();
                    foreach (var registrationNumber in
                                from r in DB.DataBase.RegistrationNumbers
                                where r.Surveyor_ID == dbo.Surveyor_ID
                                select r)
                    {
                        _RegistrationNumbers.Add(new SAS_REGISTRATIONNUMBER
                            (registrationNumber));
                    }
                }
                return _RegistrationNumbers;
            }
        }

        public List<SAS_REGISTRATIONNUMBER> RegistrationNumbersAllocated
        {
            get
            {
                var list = new List<SAS_REGISTRATIONNUMBER>();
                // AsParallel filters on several threads without keeping the list's order, and each
                // read builds a new list, so changing it leaves the cache untouched.
                list.AddRange(RegistrationNumbers.AsParallel().Where(r => r.dbo.Registration_Date.HasValue));
                return list;
            }
        }

        public List<SAS_REGISTRATIONNUMBER> RegistrationNumbersUnAllocated
        {
            get
            {
                var list = new List<SAS_REGISTRATIONNUMBER>();
                list.AddRange(RegistrationNumbers.AsParallel().Where(r => !r.dbo.Registration_Date.HasValue));
                return list;
            }
        }

        public SAS_SURVEYOR()
        {
            _dbo = new Surveyor();
        }

        public SAS_SURVEYOR(Surveyor Surveyor)
        {
            _dbo = Surveyor;
        }

        public override string ToString()
        {
            return _dbo.Surveyor_ID.ToString() + " : " + _dbo.Name;
        }

        public void Load(int ID)
        {
            _dbo = DB.DataBase.Surveyors.FirstOrDefault(s => s.Surveyor_ID == ID);
        }

        public void Load(Surveyor Surveyor)
        {
            _dbo = Surveyor;
        }

        public void Insert()
        {
            // The cache is read before the row is saved, so a first fill from the database does
            // not already hold the new surveyor when it is added.
            var surveyors = ListOfObjects.Surveyors;
            DB.DataBase.Surveyors.InsertOnSubmit(_dbo);
            DB.DataBase.SubmitChanges(ConflictMode.FailOnFirstConflict);

            surveyors.Add(this);
        }

        public void Update()
        {
            DB.DataBase.SubmitChanges(ConflictMode.FailOnFirstConflict);
        }

        public void InsertUpdate()
        {
            if (_dbo.Surveyor_ID == 0) Insert();
            else Update();
        }

        
    }

    /// <summary>
    /// Static cache that nothing here clears or reloads, so surveyors added by other code stay out
    /// of it until restart.
    /// </summary>
    public static class ListOfObjects
    {
        private static List<SAS_SURVEYOR> _Surveyors;
        public static List<SAS_SURVEYOR> Surveyors
        {
            get
            {
                if (_Surveyors == null)
                {
                    _Surveyors = new List<SAS_SURVEYOR>();
                    foreach (var surveyor in DB.DataBase.Surveyors)
                    {
                        _Surveyors.Add(new SAS_SURVEYOR(surveyor));
                    }
                }
                return _Surveyors;
            }
        
        }
    }

}
