/*
 * Exercises iGARSANOR's checks, its database backup and restore, its copy to Dropbox and its
 * e-mail. Restore opens a file dialog and then a message box, so RestoreFrom runs it on its own
 * task and answers both with xdotool keystrokes. Work that the code leaves behind in the
 * background is awaited with Eventually, and tests that change shared state put it back in finally
 * blocks.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace ZALRELIX.Tests
{
    [Collection("Database")]
    public class IGarsanorTests
    {
        /// <summary>
        /// Rebuilt from the clock on each read, so it names the file that Backup writes today:
        /// GARSANOR-, then the date as yyyy-MM-dd, then .bak, inside databaseFolder.
        /// </summary>
        static string Backup => iGARSANOR.Folder.databaseFolder + "GARSANOR-" + DateTime.Now.ToString("yyyy-MM-dd") + ".bak";

        /// <summary>Waits, up to a bound, for what a background task of the code leaves behind.</summary>
        static bool Eventually(Func<bool> condition)
        {
            // Up to 100 tries 100 ms apart, about ten seconds, then one last check whose answer is
            // returned.
            for (int i = 0; i < 100 && !condition(); i++) Thread.Sleep(100);
            return condition();
        }

        /// <summary>xdotool under the tests' Xvfb display, as a user's keyboard; gives up after 30 s.</summary>
        static string Xdo(string arguments)
        {
            // timeout stops xdotool after 30 s. Its standard output comes back trimmed, for
            // example found window ids one per line, or empty when nothing was found.
            var process = Process.Start(new ProcessStartInfo("timeout", "30 xdotool " + arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = process.StandardOutput.ReadToEnd().Trim();
            process.WaitForExit();
            return output;
        }

        [Fact]
        public void ChecksAreTrueWithTheStandInsUp()
        {
            Assert.True(iGARSANOR.Check.networkAvailable);
            Assert.True(iGARSANOR.Check.internetAvailable);
            Assert.True(iGARSANOR.Check.sqlServerAvailable);
        }

        [Fact]
        public void SqlServerIsUnavailableWhereNoServerAnswers()
        {
            var server = typeof(iGARSANOR).GetField("ServerMachineName", BindingFlags.NonPublic | BindingFlags.Static);
            object configured = server.GetValue(null);
            server.SetValue(null, "127.0.0.1,1");
            try { Assert.False(iGARSANOR.Check.sqlServerAvailable); }
            finally { server.SetValue(null, configured); }
        }

        [Fact]
        public void BackupWritesTodaysBakIntoTheDatabaseFolder()
        {
            Assert.True(iGARSANOR.Check.foldersAvailable);
            // The file is deleted first so that its length afterwards shows this call wrote it.
            File.Delete(Backup);
            iGARSANOR.Database.Backup();
            Assert.True(new System.IO.FileInfo(Backup).Length > 0);
        }

        [Fact]
        public void BackupThatTheServerCannotWriteThrows()
        {
            Assert.True(iGARSANOR.Check.foldersAvailable);
            // With the folder gone the server cannot open the backup file, so Backup is expected
            // to throw a plain Exception wrapping a SqlException numbered 3201. The finally block
            // calls foldersAvailable so that the folder exists again for the other tests.
            Directory.Delete(iGARSANOR.Folder.databaseFolder, true);
            try { Assert.Equal(3201, Assert.IsType<SqlException>(Assert.Throws<Exception>(iGARSANOR.Database.Backup).InnerException).Number); }
            finally { Assert.True(iGARSANOR.Check.foldersAvailable); }
        }

        /// <summary>Picks the file in the restore dialog as a user would; the task ends once the message box is answered.</summary>
        static Task RestoreFrom(string typed)
        {
            // LongRunning gives Restore a thread of its own, since it blocks on its dialog and
            // message box until the keystrokes below answer them.
            var restore = Task.Factory.StartNew(iGARSANOR.Database.Restore, TaskCreationOptions.LongRunning);
            // xdotool's search was once seen to come back at once with no window: it is asked again, for 30 s in all.
            string dialog;
            var waited = Stopwatch.StartNew();
            do dialog = Xdo("search --sync --onlyvisible --name \"Select a database backup to Restore\"");
            while (dialog == "" && waited.Elapsed.TotalSeconds < 30);
            Assert.NotEqual("", dialog);
            Xdo($"windowfocus --sync {dialog.Split('\n')[0]} type --delay 5 \"{typed}\"");
            Xdo("key Return");
            // After the first Return the dialog is closed, but Restore must still be waiting on
            // its message box three seconds later; the second Return answers that box.
            Assert.False(restore.Wait(3000), "Restore returned before its message box was answered");
            Xdo("key Return");
            return restore;
        }

        [Fact]
        public void RestorePutsTheChosenBackupsDataBack()
        {
            Assert.True(iGARSANOR.Check.foldersAvailable);
            int kept = DB.AddOwner(new Owner { Name = "In the backup" });
            iGARSANOR.Database.Backup();
            // A second backup on the same day is the one restored.
            int later = DB.AddOwner(new Owner { Name = "In the later backup" });
            iGARSANOR.Database.Backup();
            int dropped = DB.AddOwner(new Owner { Name = "After the backup" });

            // The backup path, starting \\localhost\GARSANOR\Databases\, becomes
            // //localhost/GARSANOR/Databases/ with forward slashes, and Substring(1) drops one
            // slash to give /localhost/GARSANOR/Databases/, the form typed into the dialog.
            Assert.True(RestoreFrom(Backup.Replace('\\', '/').Substring(1)).Wait(30000));

            using (var db = Database.Fresh())
            {
                // The rows from before the second backup are back and the row added after it is
                // gone, so the restore replaced the data with that backup's data.
                Assert.True(db.Owners.Any(o => o.Owner_ID == kept));
                Assert.True(db.Owners.Any(o => o.Owner_ID == later));
                Assert.False(db.Owners.Any(o => o.Owner_ID == dropped));
            }
        }

        [Fact]
        public void RestoreOfAFileThatIsNoBackupShowsItsErrorAndLeavesTheDatabaseOpen()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "not a backup");
            Assert.True(RestoreFrom(file).Wait(30000));
            // A new client, not one from the pool, is let in: the database is not left in single-user mode.
            using (var other = new SqlConnection(Database.ConnectionString("GARSANOR") + ";Pooling=false")) other.Open();
        }

        [Fact]
        public void CopyToDropboxCopiesTheDatabaseFolderIntoTheDropboxRoot()
        {
            Assert.True(iGARSANOR.Check.foldersAvailable);
            File.WriteAllText(iGARSANOR.Folder.databaseFolder + "notes.txt", "kept");
            Directory.CreateDirectory(iGARSANOR.Folder.databaseFolder + "sub");
            string hostDb = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Dropbox", "host.db");

            // Without host.db the root is the Dropbox folder found under the server's Users folder.
            File.Delete(hostDb);
            Directory.CreateDirectory("/localhost/Users/sam/Dropbox");
            iGARSANOR.Database.copyToDropbox();
            Assert.Equal("kept", File.ReadAllText("/localhost/Users/sam/Dropbox/GARSANOR/notes.txt"));

            string root = Path.Combine(Path.GetTempPath(), "dropbox-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.GetDirectoryName(hostDb));
            // The second line of host.db holds the Dropbox root path in Base64, and copyToDropbox
            // is expected to read it and copy the files into root/GARSANOR.
            File.WriteAllLines(hostDb, new[] { "dropbox host", Convert.ToBase64String(Encoding.UTF8.GetBytes(root)) });
            iGARSANOR.Database.copyToDropbox();
            var copied = Directory.GetFiles(Path.Combine(root, "GARSANOR")).Select(Path.GetFileName).ToList();
            Assert.Equal(Directory.GetFiles(iGARSANOR.Folder.databaseFolder).Select(Path.GetFileName).OrderBy(n => n), copied.OrderBy(n => n));
            // Only the database folder's files are copied; the sub folder made above is not.
            Assert.False(Directory.Exists(Path.Combine(root, "GARSANOR", "sub")));
        }

        [Fact]
        public void UseOutlookShowsTheMailWithTheFileAttachedThenDeletesIt()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "12345");
            var shown = new StringWriter();
            var console = Console.Out;
            // The mail is shown on Console.Out and the file is deleted later in the background, so
            // the capturing writer is synchronized and the old writer is restored in finally.
            Console.SetOut(TextWriter.Synchronized(shown));
            try
            {
                iGARSANOR.Email.useOutlook(path);
                Assert.True(Eventually(() => !File.Exists(path)));
            }
            finally { Console.SetOut(console); }
            // Attachment (5 bytes) is the size of the five characters 12345 written above;
            // carriage returns are removed so that the comparison holds with either line ending.
            Assert.Equal("Subject: Coastal Boating Federation\nGood Day,\nAttachment: Attachment (5 bytes)\n", shown.ToString().Replace("\r", ""));
        }

        [Fact]
        public void FaultTicketMailsTheErrorToTheSmtpServer()
        {
            // A new Guid makes the fault text unique, so the search of the maildir's new folder
            // finds this test's mail and not an earlier one.
            string fault = "Fault " + Guid.NewGuid();
            iGARSANOR.Email.faultTicket(new iGARSANOR.Email.EmailTicket { ErrorFault = fault });
            string inbox = Path.Combine(Environment.GetEnvironmentVariable("SMTP_MAILDIR"), "new");
            string mail = null;
            Assert.True(Eventually(() => (mail = Directory.GetFiles(inbox).Select(File.ReadAllText).FirstOrDefault(m => m.Contains(fault))) != null));
            Assert.Contains("Subject: GARSANOR ERROR / FAULT TICKET", mail);
        }
    }
}
