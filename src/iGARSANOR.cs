using System;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


/// <summary>
/// Static helpers for folder paths, availability checks, database backup and restore, Dropbox
/// copies and email. Every path and connection string is rebuilt on each property read, so a change
/// to the debugger state or machine name takes effect on the next access.
/// </summary>
public class iGARSANOR
{
    /// <summary>
    /// Root used for every GARSANOR folder. A debugger wins over the machine check, so debugging on
    /// the server machine still gives C:\. On the server machine it is the local E: drive, and on
    /// any other machine it is the UNC share named after the server, such as \\SASCASERVER-PC\.
    /// </summary>
    private static string localOrServer
    {
        get
        {
            if (Debugger.IsAttached) return @"C:\";
            else if (getMachineName == ServerMachineName) return @"E:\";
            else return @"\\" + ServerMachineName + @"\";
        }
    }

    private static string ServerMachineName = System.Configuration.ConfigurationManager.AppSettings["ServerMachineName"] ?? "SASCASERVER-PC";

    private static string getMachineName { get { return Environment.MachineName; } }

    /// <summary>
    /// Builds a connection string to the SQLEXPRESS instance, local when a debugger is attached,
    /// otherwise on the server machine. The SqlConnection is only used to return its
    /// ConnectionString and is never opened.
    /// </summary>
    private static string SqlConnStr
    {
        get
        {
            SqlConnection connection;
            if (Debugger.IsAttached) connection = new SqlConnection(@"Server=.\SQLEXPRESS;Database=" + DatabaseName + ";User Id=sa;Password=YOUR_DB_PASSWORD");
            else connection = new SqlConnection("Server=" + ServerMachineName + @"\SQLEXPRESS;Database=" + DatabaseName + ";User Id=sa;Password=YOUR_DB_PASSWORD");
            return connection.ConnectionString;
        }
    }

    private static string DatabaseName = "GARSANOR";

    /// <summary>
    /// Every folder property ends in a backslash, so callers can append a file name directly, as in
    /// databaseFolder + "GARSANOR-2024-01-31.bak".
    /// </summary>
    public class Folder
    {
        private static string GarsanorFolder = "GARSANOR";

        private static string BackupFolder = "Backups";
        private static string DatabaseFolder = "Databases";
        private static string EmailFolder = "Emails";
        private static string LogFolder = "Logs";
        private static string TemplateFolder = "Templates";
        private static string UpdateFolder = "Updates";

        private static string DropBoxFolder = "GARSANOR";
        private static string FileStorageFolder = "Files";
        private static string TempFolder = "Temp";

        /// <summary>
        /// With the server root this gives \\SASCASERVER-PC\GARSANOR\, and from it backupFolder
        /// becomes \\SASCASERVER-PC\GARSANOR\Backups\.
        /// </summary>
        public static string garsanorFolder { get { return localOrServer + GarsanorFolder + @"\"; } }

        public static string backupFolder { get { return garsanorFolder + BackupFolder + @"\"; } }

        public static string databaseFolder { get { return garsanorFolder + DatabaseFolder + @"\"; } }

        public static string emailFolder { get { return garsanorFolder + EmailFolder + @"\"; } }

        public static string logFolder { get { return garsanorFolder + LogFolder + @"\"; } }

        public static string templateFolder { get { return garsanorFolder + TemplateFolder + @"\"; } }

        public static string updateFolder { get { return garsanorFolder + UpdateFolder + @"\"; } }

        /// <summary>
        /// When getDropBoxPath yields an empty string, the result starts with a backslash, i.e.
        /// \GARSANOR\, which resolves relative to the current drive.
        /// </summary>
        public static string dropBoxFolder { get { return getDropBoxPath + @"\" + DropBoxFolder + @"\"; } }

        public static string fileStorageFolder { get { return garsanorFolder + FileStorageFolder + @"\"; } }

        public static string tempFolder { get { return garsanorFolder + TempFolder + @"\"; } }



        /// <summary>
        /// Finds the Dropbox root for the current user. It reads host.db from the roaming AppData,
        /// which is only read when a debugger is attached or on the server machine; otherwise it
        /// searches under localOrServer + \Users\. Any failure returns the empty string.
        /// </summary>
        private static string getDropBoxPath
        {
            get
            {
                // localOrServer already ends in a backslash, so this gives a doubled separator
                // such as E:\\Users\.
                string usersFolder = localOrServer + @"\Users\";
                string hostDbPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Dropbox\host.db");
                string dbPath = "";
                try
                {
                    if (!File.Exists(hostDbPath))
                    {
                        // When no match is found, dropboxFolders[0] throws, and the catch returns
                        // the empty string.
                        List<string> dropboxFolders = getFiles(usersFolder, "Dropbox");
                        return dropboxFolders[0];
                    }
                    string[] contents = File.ReadAllLines(hostDbPath);


                    // The second line of host.db is read as Base64-encoded UTF-8 text holding the
                    // folder path. A file with fewer than two lines throws and lands in the catch.
                    byte[] bytes = System.Convert.FromBase64String(contents[1]);
                    dbPath = Encoding.UTF8.GetString(bytes);
                    return dbPath;
                }
                catch (Exception)
                {
                    return dbPath;
                }
            }
        }

        /// <summary>
        /// Returns files in path whose names match pattern, plus directories two levels down whose
        /// full path contains pattern, such as E:\Users\someone\Dropbox. Any error, including
        /// access denial on one subfolder, ends the whole search and returns what was collected so
        /// far.
        /// </summary>
        private static List<string> getFiles(string path, string pattern)
        {
            var files = new List<string>();

            try
            {
                files.AddRange(Directory.GetFiles(path, pattern, SearchOption.TopDirectoryOnly));
                foreach (var directory in Directory.GetDirectories(path))
                    files.AddRange(Directory.GetDirectories(directory).Where(s => s.Contains(pattern)));
            }
            catch (UnauthorizedAccessException) { }
            catch (Exception) { }
            return files;
        }
    }

    public class Check
    {
        public static bool networkAvailable
        {
            get { return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable(); }
        }

        /// <summary>
        /// This only tests that the root folder exists; the subfolders are handled by
        /// foldersAvailable.
        /// </summary>
        public static bool networkShareAvailable { get { return Directory.Exists(Folder.garsanorFolder); } }

        /// <summary>
        /// Only a SqlException counts as unavailable. Other exceptions from Open, such as an
        /// invalid connection string, propagate to the caller.
        /// </summary>
        public static bool sqlServerAvailable
        {
            get
            {
                using (SqlConnection connection = new SqlConnection(SqlConnStr))
                {
                    try { connection.Open(); return true; }
                    catch (SqlException) { return false; }
                    finally { connection.Close(); connection.Dispose(); }
                }
            }
        }

        public static bool internetAvailable
        {
            get
            {
                using (System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping())
                {
                    System.Net.NetworkInformation.PingReply pingReply = ping.Send(System.Configuration.ConfigurationManager.AppSettings["PingAddress"] ?? "8.8.8.8", 2000);
                    if (pingReply.Status != System.Net.NetworkInformation.IPStatus.Success | pingReply.Status == System.Net.NetworkInformation.IPStatus.TimedOut) return false;
                    else return true;
                }
            }
        }

        /// <summary>
        /// This has a side effect: it creates any missing folder and returns true when all exist
        /// afterwards. The parent is listed first, so it exists before its children are created. A
        /// failure part way through leaves the earlier folders created.
        /// </summary>
        public static bool foldersAvailable
        {
            get
            {
                try
                {
                    List<string> folders = new List<string>();
                    folders.Add(Folder.garsanorFolder);
                    folders.Add(Folder.backupFolder);
                    folders.Add(Folder.databaseFolder);
                    folders.Add(Folder.emailFolder);
                    folders.Add(Folder.logFolder);
                    folders.Add(Folder.templateFolder);
                    folders.Add(Folder.updateFolder);
                    folders.Add(Folder.fileStorageFolder);
                    folders.Add(Folder.tempFolder);

                    foreach (string folder in folders) if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);

                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }

    public class Database
    {
        /// <summary>
        /// Writes a full backup to databaseFolder named &lt;catalog&gt;-yyyy-MM-dd.bak, for example
        /// GARSANOR-2024-01-31.bak. The path is resolved by SQL Server on its own host, so the
        /// folder must be reachable from there. WITH INIT overwrites a file of the same day, so it
        /// holds one backup set, the latest, which Restore takes. Wait blocks the calling thread,
        /// and a failure is rethrown with its cause as the inner exception.
        /// </summary>
        public static void Backup()
        {
            try
            {
                Task.Factory.StartNew(() =>
                {
                    string bkPath = Folder.databaseFolder;

                    SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(SqlConnStr);
                    string backupPath = string.Format(@"{0}{1}-{2}.bak", bkPath, connectionStringBuilder.InitialCatalog, DateTime.Now.ToString("yyyy-MM-dd"));

                    using (var connection = new SqlConnection(connectionStringBuilder.ConnectionString))
                    {
                        // BACKUP accepts variables for both the database name and the disk, so
                        // neither value is concatenated into the SQL.
                        string query = @"BACKUP DATABASE @database TO DISK=@path WITH INIT";
                        using (var command = new SqlCommand(query, connection))
                        {
                            command.Parameters.AddWithValue("@database", connectionStringBuilder.InitialCatalog);
                            command.Parameters.AddWithValue("@path", backupPath);
                            connection.Open();
                            command.ExecuteNonQuery();
                        }
                    }
                }).Wait();
            }
            catch (AggregateException ex)
            {
                throw new Exception("Backup Unsuccessful", ex.InnerException);
            }
        }

        /// <summary>
        /// Restores the chosen .bak over DatabaseName. The file path is sent to SQL Server, so it
        /// must be readable by the server host. A failure is shown to the user in a message box.
        /// </summary>
        public static void Restore()
        {
            try
            {
                using (var dialog = new OpenFileDialog {Title = "Select a database backup to Restore"})
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        Task.Factory.StartNew(() =>
                        {
                            using (var connection = new SqlConnection(SqlConnStr))
                            {
                                connection.Open();

                                string database = DatabaseName;

                                // The connection's initial catalog is the database being restored,
                                // so the session switches to master first; otherwise it would hold
                                // the database open and block RESTORE.
                                var sqlmaster = @"USE master";
                                var masterCommand = new SqlCommand(sqlmaster, connection);
                                masterCommand.ExecuteNonQuery();

                                // Rolls back and disconnects all other sessions so RESTORE can
                                // take exclusive access.
                                var sqlSingleUser = "ALTER DATABASE [" + database + "] SET Single_User WITH Rollback Immediate";
                                var singleusercommand = new SqlCommand(sqlSingleUser, connection);
                                singleusercommand.ExecuteNonQuery();

                                var sqlqueryText = "RESTORE DATABASE [" + database + "] FROM DISK = @path WITH  FILE = 1,  NOUNLOAD,  STATS = 10";
                                var sqlqueryCommand = new SqlCommand(sqlqueryText, connection);
                                sqlqueryCommand.Parameters.AddWithValue("@path", dialog.FileName);
                                try
                                {
                                    sqlqueryCommand.ExecuteNonQuery();
                                }
                                finally
                                {
                                    // This runs whether or not RESTORE succeeds, so a failed restore
                                    // does not leave the database in single-user mode.
                                    var sqlMultiUser = "ALTER DATABASE [" + database + "] SET Multi_User";
                                    var multiusercommand = new SqlCommand(sqlMultiUser, connection);
                                    multiusercommand.ExecuteNonQuery();
                                }

                                // MessageBox is shown from the worker thread with no owner window,
                                // while the UI thread is blocked in Wait.
                                MessageBox.Show("Successful");
                            }
                        }).Wait();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Restore Unsuccessful: " + ex.GetBaseException().Message);
            }
        }

        /// <summary>
        /// Copies every top-level file in databaseFolder into the Dropbox GARSANOR folder,
        /// overwriting files of the same name. Subfolders are not copied. GetDirectories throws if
        /// databaseFolder is missing, before the Dropbox folder is created. Any failure is rethrown
        /// as a generic Exception, and the inner cause is lost.
        /// </summary>
        public static void copyToDropbox()
        {
            try
            {
                Task.Factory.StartNew(() =>
                {
                    var bkPath = Folder.databaseFolder;
                    var path = Folder.dropBoxFolder;

                    var dirInfo = new DirectoryInfo(bkPath);

                    var dirs = dirInfo.GetDirectories();

                    if (!Directory.Exists(path))
                        Directory.CreateDirectory(path);

                    var files = dirInfo.GetFiles();
                    foreach (var file in files)
                    {
                        var newFile = Path.Combine(path, file.Name);
                        file.CopyTo(newFile, true);
                    }
                }).Wait();
            }
            catch 
            {
                throw new Exception("Backup to Dropbox Unsuccessful");
            }
        }
    }

    public class Log
    {
    }

    public class Email
    {
        public static void useOutlook(string path)
        {
            Task.Factory.StartNew(() =>
            {
                Microsoft.Office.Interop.Outlook.Application outlook = new Microsoft.Office.Interop.Outlook.Application();

                Microsoft.Office.Interop.Outlook.MailItem mailItem = outlook.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                mailItem.Subject = "Coastal Boating Federation";

                string displayName = "Attachment";
                mailItem.Body = "Good Day,";

                // The attachment position is one character past the body text, so it is placed
                // after "Good Day,".
                mailItem.Attachments.Add(path, Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue, mailItem.Body.Length + 1, displayName);

                mailItem.Display(System.Reflection.Missing.Value);
                // The file is deleted right after Display, on the same background thread.
                File.Delete(path);
            });
        }

        public class EmailTicket
        {
            public string ErrorFault { get; set; }
        }

        /// <summary>
        /// Sends ErrorFault as the body of a plain-text email on a background task that is not
        /// awaited, so send failures are never seen by the caller.
        /// </summary>
        public static void faultTicket(EmailTicket ticket)
        {
            Task.Factory.StartNew(() =>
            {
                string clientEmail = "support@vendor.example";

                string hostEmail = "support@vendor.example";

                var m = new System.Net.Mail.MailMessage(hostEmail, clientEmail);
                m.Subject = "GARSANOR ERROR / FAULT TICKET";
                m.Body = ticket.ErrorFault;

                // Send it...         
                System.Net.Mail.SmtpClient smtpClient = new System.Net.Mail.SmtpClient(System.Configuration.ConfigurationManager.AppSettings["SmtpHost"] ?? "mail.vendor.example", 587);

                smtpClient.Credentials = new System.Net.NetworkCredential("support@vendor.example", "YOUR_SMTP_PASSWORD");

                // SmtpClient has no implicit TLS: with EnableSsl it uses STARTTLS, which the
                // submission port 587 takes, so the credentials and the message go encrypted.
                smtpClient.EnableSsl = true;

                smtpClient.Send(m);
            });
        }
    }

    public class Save
    {
    }

    public class UserMessage
    {
        public static string noInternetAccess = "Your PC does not have access to the internet, Please check your router.";
        public static string noNetworkAccess = "Your PC does not have access to the network, Please check your cable.";
        public static string noSqlAccess = "There is a problem trying to connect to the Database on the Server.";
        public static string noFoldersAvailable = "The folders used by the server do not exist.";
        public static string noNetworkShareAccess = "The network share on the Server is unavailable.";
    }

    public class Linq
    {
        /// <summary>
        /// The data context uses SqlConnStr, so it follows the same debugger and server switch as
        /// the rest of this class.
        /// </summary>
        ZALRELIX.DataClassesDataContext DataBase = new ZALRELIX.DataClassesDataContext(SqlConnStr);
    }
}
