/*
 * Checks MsiFile.FileExists against a real temporary file, its directory, null and an empty
 * string, and again once the file has been deleted.
 */
using System.IO;
using MsiVersionInfo;
using Xunit;

namespace Obmelor.Tests
{
    public class MsiFileTests
    {
        [Fact]
        public void FileExists_TrueOnlyForAnExistingFile()
        {
            string file = Path.GetTempFileName();
            try
            {
                Assert.True(MsiFile.FileExists(file));
                Assert.False(MsiFile.FileExists(Path.GetDirectoryName(file)));
                Assert.False(MsiFile.FileExists(null));
                Assert.False(MsiFile.FileExists(""));
            }
            finally
            {
                File.Delete(file);
            }
            // This runs after the finally block has deleted the file, so the same path must now be
            // reported as missing.
            Assert.False(MsiFile.FileExists(file));
        }
    }
}
