/*
 * Exercises the SOLO KC tabs' own jobs by reaching their private presenters and controls through
 * reflection. The jobs covered are export and import of users and intercom groups, the slot range,
 * the default reset, the check box, grid and combo bindings, log reads and the misc tab's read and
 * provider. The tests that need no device only build the window in USB mode. The others start
 * DeviceStandIn on COM7 and connect first, waiting inside Run both for the operation flag to drop
 * and for ConfigResponse to be set. Tab selects the page that holds the view and pumps messages
 * before handing the view back.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Obmelor.Properties;
using Obmelor.SOLO;
using Obmelor.SYLATO;
using Xunit;
using static Obmelor.Tests.Support;

namespace Obmelor.Tests
{
    /// <summary>
    /// The SOLO KC tabs' own jobs, through their presenters as the tabs hold them
    /// </summary>
    public class TabJobsTests
    {
        /// <summary>
        /// Reads a private field by reflection; a missing field throws, and a field of another type
        /// yields null.
        /// </summary>
        private static T Field<T>(object owner, string name) where T : class
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner) as T;
        }

        private static T Tab<T>(MainController controller) where T : Control
        {
            // Single throws unless exactly one tab's first control is a T.
            T view = controller.Model.Tabs.Select(x => x.Controls[0]).OfType<T>().Single();
            // The view sits on a TabPage inside a TabControl, so Parent is the page and
            // Parent.Parent is the tab control; the casts throw if the view is placed otherwise.
            var tabs = (TabControl)view.Parent.Parent;
            tabs.SelectedTab = (TabPage)view.Parent;
            // Processes the pending messages of the tab change before the caller works with the
            // view.
            Application.DoEvents();
            return view;
        }

        /// <summary>
        /// Returns the entry object itself, so tests can set its Value and Description as well as
        /// read them.
        /// </summary>
        private static ConfigurationData Entry(MainController controller, string name)
        {
            return controller.Model.Configuration.Data.First(x => x.Name == name);
        }

        private static MainController Start(MainWindow window)
        {
            window.Show();
            return (MainController)MainController.Instance;
        }

        /// <summary>
        /// Answers Yes to every dialog while the operation runs, and waits the default 10000 ms for
        /// OperationInProgress to clear.
        /// </summary>
        private static void Run(MainController controller, Action operation)
        {
            Answering(DialogResult.Yes, () =>
            {
                operation();
                WaitFor(() => !controller.Model.OperationInProgress);
            });
        }

        [Fact]
        public void UsersAndGroups_ExportedAndImportedComeBack_ABadFileOrAnotherTabsFileIsRefused()
        {
            Settings.Default.Protocol = (int)Protocol.USB;
            // GetTempFileName creates an empty file; adding .xlsx names a different path, so the
            // export writes a new file with the spreadsheet extension.
            string users = Path.GetTempFileName() + ".xlsx";
            string groups = Path.GetTempFileName() + ".xlsx";
            // Plain text with no spreadsheet extension, which the users import must refuse.
            string bad = Path.GetTempFileName();
            File.WriteAllText(bad, "not a spreadsheet");
            using (var window = new MainWindow())
            {
                MainController controller = Start(window);
                var usersPresenter = Field<UsersPresenter>(Tab<UsersView>(controller), "_presenter");
                var groupsPresenter = Field<IntercomKeypadPresenter>(Tab<IntercomView>(controller), "_presenter");
                // CLP2 gets a number and a description and KPA3 a number; both are exported, then
                // cleared, so the values checked below can only come from the import.
                Entry(controller, "CLP2").Value = "+38640111333";
                Entry(controller, "CLP2").Description = "Gate";
                Entry(controller, "KPA3").Value = "+38640222444";
                usersPresenter.SaveUserClipsToFile(users);
                groupsPresenter.SaveIntercomGroupsToFile(groups);
                Entry(controller, "CLP2").Value = "";
                Entry(controller, "KPA3").Value = "";

                // Any dialogs during these two imports are answered No, and the values must still
                // come back.
                Answering(DialogResult.No, () =>
                {
                    usersPresenter.LoadUserClipsDataFromFile(users);
                    groupsPresenter.LoadIntercomGroupsDataFromFile(groups, true);
                });
                // The bad file must bring up exactly one dialog.
                string[] refused = Answering(DialogResult.No, () => usersPresenter.LoadUserClipsDataFromFile(bad));
                // Each tab's import is given the other tab's file. Both must be refused with a
                // dialog whose title starts with the Error resource, since Answering records the
                // title, then a colon, then the control texts.
                string[] otherTabs = Answering(DialogResult.No, () =>
                {
                    groupsPresenter.LoadIntercomGroupsDataFromFile(users, true);
                    usersPresenter.LoadUserClipsDataFromFile(groups);
                });

                // The refused imports leave the values from the first import in place.
                Assert.Equal("+38640111333", Entry(controller, "CLP2").Value);
                Assert.Equal("Gate", Entry(controller, "CLP2").Description);
                Assert.Equal("+38640222444", Entry(controller, "KPA3").Value);
                Assert.Single(refused);
                Assert.Equal(2, otherTabs.Count(x => x.StartsWith(Resources.Error + ":")));
            }
        }

        [Fact]
        public void GroupWithAnOutputAboveTwo_IsRefused()
        {
            Settings.Default.Protocol = (int)Protocol.USB;
            string groups = Path.GetTempFileName() + ".xlsx";
            using (var window = new MainWindow())
            {
                MainController controller = Start(window);
                var groupsPresenter = Field<IntercomKeypadPresenter>(Tab<IntercomView>(controller), "_presenter");
                // KPO1 is exported as 3 and then set to 1, so the refused import can be seen
                // leaving it at 1.
                Entry(controller, "KPO1").Value = "3";
                groupsPresenter.SaveIntercomGroupsToFile(groups);
                Entry(controller, "KPO1").Value = "1";

                // The import must raise exactly one dialog, which is answered OK.
                string[] refused = Answering(DialogResult.OK, () => groupsPresenter.LoadIntercomGroupsDataFromFile(groups, true));

                Assert.Single(refused);
                Assert.Equal("1", Entry(controller, "KPO1").Value);
            }
        }

        [Fact]
        public void UsersSlotRange_StaysWithinTheDevicesSlots()
        {
            Settings.Default.Protocol = (int)Protocol.USB;
            using (var window = new MainWindow())
            {
                UsersView view = Tab<UsersView>(Start(window));
                var min = Field<NumericUpDown>(view, "numericMinSlot");
                // With the minimum at 100, UpButton tries to step it to 101; the maximum is
                // expected to stay at 100.
                min.Value = 100;
                min.UpButton();
                Assert.Equal(100, Field<NumericUpDown>(view, "numericMaxSlot").Value);
            }
        }

        [Fact]
        public void DefaultButton_ResetsTheUsers()
        {
            Settings.Default.Protocol = (int)Protocol.USB;
            using (var window = new MainWindow())
            {
                MainController controller = Start(window);
                Entry(controller, "CLP5").Value = "+38640000555";

                // PerformClick runs the default button's handler, which must empty the CLP5 entry
                // set just before.
                Field<Button>(Tab<UsersView>(controller), "buttonDefaultConfiguration").PerformClick();

                Assert.Equal("", Entry(controller, "CLP5").Value);
            }
        }

        [Fact]
        public void IntercomMuteBeep_TickedIsStoredInTheEntry()
        {
            Settings.Default.Protocol = (int)Protocol.USB;
            using (var window = new MainWindow())
            {
                MainController controller = Start(window);

                // Ticking the box must write "1" into BUZ at once, with no send or read involved.
                Field<CheckBox>(Tab<IntercomView>(controller), "checkBoxMuteBeep").Checked = true;

                Assert.Equal("1", Entry(controller, "BUZ").Value);
            }
        }

        [Fact]
        public void InputModePicked_IsStoredAsItsCodeAndShownByName()
        {
            Settings.Default.Protocol = (int)Protocol.USB;
            using (var window = new MainWindow())
            {
                MainController controller = Start(window);
                // The grid is the only DataGridView among the children of the inputs view's first
                // control.
                var grid = Tab<InputsView>(controller).Controls[0].Controls.OfType<DataGridView>().Single();

                // Cell at column 1, row 0: the picked name must be stored as HIGH in IN1, while
                // the cell's formatted value still shows the name.
                grid[1, 0].Value = Resources.NormalOpenTriggerPositive;

                Assert.Equal("HIGH", Entry(controller, "IN1").Value);
                Assert.Equal(Resources.NormalOpenTriggerPositive, grid[1, 0].FormattedValue);
            }
        }

        [Fact]
        public void LogModePicked_IsStoredInTheEntry()
        {
            Settings.Default.Protocol = (int)Protocol.USB;
            using (var window = new MainWindow())
            {
                MainController controller = Start(window);

                // Picking index 2 must store the text "2" in LOGI.
                Field<ComboBox>(Tab<LogView>(controller), "comboBoxLogMode").SelectedIndex = 2;

                Assert.Equal("2", Entry(controller, "LOGI").Value);
            }
        }

        [Fact]
        public void Read_ShowsTheDeviceValuesInTheOpenMiscTab()
        {
            string state = Path.GetTempFileName();
            // The device script starts from this state, with ARST at 12 and an empty lcd section
            // and log.
            File.WriteAllText(state, "{\"entries\": {\"ARST\": \"12\"}, \"lcd\": {}, \"log\": []}");
            using (new DeviceStandIn("--state \"" + state + "\""))
            {
                Settings.Default.Protocol = (int)Protocol.USB;
                using (var window = new MainWindow())
                {
                    MainController controller = Start(window);
                    var misc = Tab<MiscViewIceWare>(controller);

                    // Connect can return before the configuration answer arrives; waiting for
                    // ConfigResponse inside Run keeps dialogs answered until the read is in.
                    Run(controller, () => { controller.Connect("COM7", Protocol.USB); WaitFor(() => controller.Model.ConfigResponse != null); });

                    // The misc tab, opened before connecting, must show ARST's 12 in its GSM
                    // reboot control.
                    Assert.Equal(12, Field<NumericUpDown>(misc, "numericUpDownAutoGsmReboot").Value);
                }
            }
        }

        [Fact]
        public void PickedProvider_IsSentAndFoundBackAfterARead()
        {
            using (new DeviceStandIn())
            {
                Settings.Default.Protocol = (int)Protocol.USB;
                Settings.Default.UserClipsSendAll = true;
                using (var window = new MainWindow())
                {
                    MainController controller = Start(window);
                    Run(controller, () => { controller.Connect("COM7", Protocol.USB); WaitFor(() => controller.Model.ConfigResponse != null); });
                    var misc = Tab<MiscViewIceWare>(controller);
                    var modelView = Field<MiscModelViewIceWare>(misc, "mv");
                    // The provider is picked by its name, and the later read must bring this same
                    // provider back.
                    PrepayCardData provider = modelView.Providers.First(x => x.ProviderName == "AT&T");
                    var combo = Field<ComboBox>(misc, "comboBoxProviders");
                    combo.SelectedItem = provider;
                    // Setting SelectedItem from code does not raise SelectionChangeCommitted,
                    // which WinForms raises only for a user's choice, so the protected
                    // OnSelectionChangeCommitted is called by reflection.
                    combo.GetType().GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });

                    Run(controller, controller.SendConfiguration);
                    // The model view's provider is moved to the first entry before the read, so
                    // the assertions can show the read bringing the picked one back.
                    modelView.Provider = modelView.Providers[0];
                    Run(controller, () => controller.ReadConfiguration(false));

                    // After the read, CC1 must hold "*777#" and the model view's provider must be
                    // the one picked before the send.
                    Assert.Equal("*777#", Entry(controller, "CC1").Value);
                    Assert.Equal("AT&T", modelView.Provider.ProviderName);
                }
            }
        }

        [Fact]
        public void Log_ReadsLastEventsAndARange_AndSavesTheText()
        {
            using (new DeviceStandIn())
            {
                Settings.Default.Protocol = (int)Protocol.USB;
                using (var window = new MainWindow())
                {
                    MainController controller = Start(window);
                    Run(controller, () => { controller.Connect("COM7", Protocol.USB); WaitFor(() => controller.Model.ConfigResponse != null); });
                    var view = Tab<LogView>(controller);
                    var presenter = Field<LogPresenter>(view, "_presenter");
                    var text = Field<TextBox>(view, "textBoxLog");
                    // Takes the number after each ";EVN" in the log text box, in the order they
                    // appear.
                    Func<string[]> events = () => Regex.Matches(text.Text, @";EVN(\d+)").Cast<Match>().Select(x => x.Groups[1].Value).ToArray();

                    // ReadLog(5) reads the last five events; the expected 3 to 7 are the last five
                    // of events 1 to 7.
                    Run(controller, () => { presenter.ReadLog(5); WaitFor(() => events().Length > 0); });
                    string[] last = events();
                    // ReadLog(2, 4) reads events 2 to 4; the box still holds events 3 to 7 until
                    // the new text arrives, so the wait is for the first number to be 2.
                    Run(controller, () => { presenter.ReadLog(2, 4); WaitFor(() => events().First() == "2"); });
                    string[] range = events();
                    string file = Path.GetTempFileName();
                    // The saved file must hold the text box's text unchanged.
                    presenter.SaveToFile(file, text.Text);

                    Assert.Equal(new[] { "3", "4", "5", "6", "7" }, last);
                    Assert.Equal(new[] { "2", "3", "4" }, range);
                    Assert.Equal(text.Text, File.ReadAllText(file));
                }
            }
        }

        [Fact]
        public void EmptyLog_ShowsTheEmptyLogText()
        {
            // Started with --empty-log; reading five events must put the EventLogEmpty resource
            // text in the log box.
            using (new DeviceStandIn("--empty-log"))
            {
                Settings.Default.Protocol = (int)Protocol.USB;
                using (var window = new MainWindow())
                {
                    MainController controller = Start(window);
                    Run(controller, () => { controller.Connect("COM7", Protocol.USB); WaitFor(() => controller.Model.ConfigResponse != null); });
                    var view = Tab<LogView>(controller);
                    var text = Field<TextBox>(view, "textBoxLog");

                    Run(controller, () => { Field<LogPresenter>(view, "_presenter").ReadLog(5); WaitFor(() => text.Text.Length > 0); });

                    Assert.Contains(Resources.EventLogEmpty, text.Text);
                }
            }
        }
    }
}
