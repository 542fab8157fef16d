/*
 * Drives MainController through a real MainWindow to check saving and loading configuration files.
 * Each test shows the window with USB selected, takes the controller from MainController.Instance
 * and reads or changes entries by name. Dialogs raised during a call are answered through
 * Answering, and its returned strings are compared by their part before the first ":".
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obmelor.Properties;
using Xunit;
using static Obmelor.Tests.Support;

namespace Obmelor.Tests
{
    /// <summary>
    /// Saving and loading configuration files through the main controller
    /// </summary>
    public class ConfigurationFileTests
    {
        private static ConfigurationData Entry(MainController controller, string name)
        {
            // First throws when no entry has the name, so a missing key fails the test at once.
            return controller.Model.Configuration.Data.First(x => x.Name == name);
        }

        private static MainController Start(MainWindow window)
        {
            // Set before Show, so the window starts with the USB protocol.
            Settings.Default.Protocol = (int)Protocol.USB;
            window.Show();
            return (MainController)MainController.Instance;
        }

        [Fact]
        public void SavedValues_ComeBackWhenLoaded()
        {
            string file = Path.GetTempFileName();
            using (var window = new MainWindow())
            {
                MainController controller = Start(window);
                // Values are changed after saving so that only the load can bring the saved ones
                // back.
                Entry(controller, "MIC").Value = "22";
                Entry(controller, "CLP7").Value = "+38640123123";
                controller.SaveConfiguration(file);
                Entry(controller, "MIC").Value = "3";
                Entry(controller, "CLP7").Value = "";

                controller.LoadConfiguration(file);

                Assert.Equal("22", Entry(controller, "MIC").Value);
                Assert.Equal("+38640123123", Entry(controller, "CLP7").Value);
                // After a load, the source shown is the file name without its folder.
                Assert.Equal(Path.GetFileName(file), controller.Model.ConfigurationSource);
            }
            File.Delete(file);
        }

        [Fact]
        public void FileOfAnotherTypeOrNoConfiguration_IsRefusedAndChangesNothing()
        {
            string otherType = Path.GetTempFileName();
            string noConfiguration = Path.GetTempFileName();
            using (var window = new MainWindow())
            {
                MainController controller = Start(window);
                controller.SaveConfiguration(otherType);
                // Rewrites the device type in the saved XML so the file names another device.
                File.WriteAllText(otherType, File.ReadAllText(otherType).Replace("<DeviceType>" + DeviceConfiguration.SOLO_KC, "<DeviceType>OTHER"));
                // The file holds a plain command line instead of an XML configuration.
                File.WriteAllText(noConfiguration, "MIC=1;");
                Entry(controller, "MIC").Value = "12";

                string[] typeMessages = Answering(DialogResult.OK, () => controller.LoadConfiguration(otherType));
                string[] fileMessages = Answering(DialogResult.OK, () => controller.LoadConfiguration(noConfiguration));

                Assert.Equal(new[] { Resources.WrongConfigurationFileForDevice }, typeMessages.Select(x => x.Split(':')[0]));
                Assert.Equal(new[] { Resources.Warning }, fileMessages.Select(x => x.Split(':')[0]));
                // MIC keeps the value set before both refused loads.
                Assert.Equal("12", Entry(controller, "MIC").Value);
            }
            File.Delete(otherType);
            File.Delete(noConfiguration);
        }

        [Fact]
        public void ImportAsksToSaveOnlyAfterAnUnsavedChange()
        {
            using (var window = new MainWindow())
            {
                MainController controller = Start(window);

                // Right after start nothing is unsaved, so no question is asked.
                string[] unchanged = Answering(DialogResult.No, controller.CheckConfigurationSaveStatus);
                Entry(controller, "SPK").Value = "4";
                // After one change the question appears exactly once.
                string[] changed = Answering(DialogResult.No, controller.CheckConfigurationSaveStatus);

                Assert.Empty(unchanged);
                Assert.Equal(new[] { Resources.ConfigurationNotSaved }, changed.Select(x => x.Split(':')[0]));
            }
        }
    }
}
