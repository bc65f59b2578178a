/*
 * Checks that the folders iGARSANOR.Folder names lie under the server share and that
 * Check.foldersAvailable creates every one of them.
 */
using System.IO;
using Xunit;

namespace ZALRELIX.Tests
{
    public class FolderTests
    {
        [Fact]
        public void FoldersAvailableCreatesEveryFolderUnderTheServerShare()
        {
            Assert.Equal(@"\\localhost\GARSANOR\Databases\", iGARSANOR.Folder.databaseFolder);
            Assert.True(iGARSANOR.Check.foldersAvailable);
            foreach (var folder in new[] { iGARSANOR.Folder.backupFolder, iGARSANOR.Folder.databaseFolder, iGARSANOR.Folder.emailFolder,
                iGARSANOR.Folder.logFolder, iGARSANOR.Folder.templateFolder, iGARSANOR.Folder.updateFolder,
                iGARSANOR.Folder.fileStorageFolder, iGARSANOR.Folder.tempFolder })
                Assert.True(Directory.Exists(folder), folder);
            // The share's Temp folder is also expected to show at /localhost/GARSANOR/Temp on the
            // local file system.
            Assert.True(Directory.Exists("/localhost/GARSANOR/Temp"));
            Assert.True(iGARSANOR.Check.networkShareAvailable);
        }
    }
}
