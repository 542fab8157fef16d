/*
 * Drives the SYLATO and ZEUS tabs of MainWindow from xUnit tests, reaching private view fields,
 * model views and protected DataGridView event methods through reflection. Open builds and shows a
 * window for a device type. Connected also connects on COM7 and waits for the configuration
 * response. SendAndReadBack sends a changed configuration from one connected window and checks the
 * same commands in a second one, all inside one DeviceStandIn. Entry reads configuration entries
 * from the shared MainController.Instance rather than from a given window. Modal dialogs are
 * driven by WithDialog's timer, and message boxes are answered through Support.Answering.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Obmelor.Properties;
using Obmelor.SOLO;
using Obmelor.SYLATO;
using Obmelor.Utilities;
using Xunit;
using static Obmelor.Tests.Support;

namespace Obmelor.Tests
{
    /// <summary>
    /// The tabs of the SYLATO and ZEUS device types through the main window and their presenters,
    /// against the device stand-in where a device is needed
    /// </summary>
    public class OtherDeviceTypesTests
    {
        /// <summary>
        /// Read on every use, so it always follows whatever MainController.Instance holds at that
        /// moment.
        /// </summary>
        private static MainController Controller => (MainController)MainController.Instance;
        /// <summary>
        /// First throws when no entry has the name, so a misspelt name fails the test at this
        /// lookup rather than in a later assertion.
        /// </summary>
        private static ConfigurationData Entry(string name) => Controller.Model.Configuration.Data.First(x => x.Name == name);
        /// <summary>
        /// Looks only at private instance fields declared on the runtime type of owner; it does not
        /// climb base types the way the Field helper in SettingsTests does.
        /// </summary>
        private static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        /// <summary>
        /// Pre-order walk: each child is yielded before its own descendants, recursively, so every
        /// nested control of the given one appears exactly once.
        /// </summary>
        private static IEnumerable<Control> All(Control control) => control.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        /// <summary>
        /// A GUID in N format (32 hex digits, no hyphens) gives each call its own file name in the
        /// temp folder.
        /// </summary>
        private static string TemporaryXlsx() => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
        /// <summary>
        /// Calls a protected On... method of DataGridView by name, so grid events run through the
        /// grid's own handlers without real mouse input; the target takes a single
        /// EventArgs-derived argument.
        /// </summary>
        private static void Raise(DataGridView grid, string method, EventArgs e) =>
            typeof(DataGridView).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { e });
        /// <summary>
        /// Any prompt is answered Yes, and the call returns only after the model reports no
        /// operation in progress, so background work is finished before the next step.
        /// </summary>
        private static void Run(Action operation) => Answering(DialogResult.Yes, () => { operation(); WaitFor(() => !Controller.Model.OperationInProgress); });

        private static MainWindow Open(string deviceType)
        {
            // Both settings are written before MainWindow is constructed, so the new window starts
            // from USB mode.
            Settings.Default.Protocol = (int)Protocol.USB;
            Settings.Default.UserClipsSendAll = true;
            var window = new MainWindow();
            window.Show();
            // The device type is applied after Show; a later call with another type, as in
            // AnotherDeviceType_SwitchesTheTabs, replaces the tabs of this same window.
            MainController.Instance.DeviceTypeChanged(deviceType, null, null, false);
            return window;
        }

        private static MainWindow Connected(string deviceType)
        {
            MainWindow window = Open(deviceType);
            // The connect and the wait run inside Run, so a Yes answer is ready for any prompt,
            // and the helper returns only when the model is connected, holds a ConfigResponse and
            // is idle.
            Run(() => { Controller.Connect("COM7", Protocol.USB); WaitFor(() => Controller.Model.Connected && Controller.Model.ConfigResponse != null); });
            return window;
        }

        /// <summary>
        /// Changes entries through the tabs and sends them; a new window of the type reads them back
        /// </summary>
        private static void SendAndReadBack(string deviceType, string[] names, string[] commands, Action<MainWindow> change)
        {
            // One DeviceStandIn spans both windows, so the second window's read can observe what
            // the first one sent.
            using (new DeviceStandIn())
            {
                using (MainWindow window = Connected(deviceType))
                {
                    change(window);
                    // The commands are checked before sending, so a failure here points at the tab
                    // changes rather than at the transfer.
                    Assert.Equal(commands, names.Select(x => Entry(x).GetCommand().Command));
                    Run(Controller.SendConfiguration);
                    // The first link is closed before the second window connects to the same port.
                    Controller.Disconnect();
                }
                using (Connected(deviceType))
                {
                    // The same names must give the same commands after the read done by the second
                    // Connected call.
                    Assert.Equal(commands, names.Select(x => Entry(x).GetCommand().Command));
                }
            }
        }

        /// <summary>
        /// The view of type T on its tab, which becomes the selected one
        /// </summary>
        private static T Tab<T>(Form window) where T : Control
        {
            // Selecting the page and pumping messages with DoEvents lets the page create and lay
            // out its controls before the view is returned. Single throws if no page, or more than
            // one page, holds a T.
            var tabs = Find<TabControl>(window, "tabControlMain");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(x => x.Controls.OfType<T>().Any());
            Application.DoEvents();
            return tabs.SelectedTab.Controls.OfType<T>().Single();
        }

        /// <summary>
        /// Runs handle on the dialog of type T that open shows modally
        /// </summary>
        private static void WithDialog<T>(Action open, Action<T> handle) where T : Form
        {
            // The timer ticks every 50 ms on the UI thread; because open blocks in ShowDialog, the
            // Tick handler runs inside the modal message loop and can drive the dialog.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // Take(1) picks at most one open T, and the timer is stopped before handle runs,
                // so handle is called once; setting DialogResult inside handle is what closes the
                // modal form.
                timer.Tick += (s, e) => Application.OpenForms.OfType<T>().Take(1).ToList().ForEach(x => { timer.Stop(); handle(x); });
                timer.Start();
                // The timer is disposed when open returns, so it stops even if no dialog ever
                // appeared.
                open();
            }
        }

        [Fact]
        public void AnotherDeviceType_SwitchesTheTabs()
        {
            using (var window = Open(DeviceConfiguration.SYLATO))
            {
                var tabs = Find<TabControl>(window, "tabControlMain").TabPages;
                // The first tab page is skipped; the remaining page titles must match this list in
                // order.
                Assert.Equal(new[] { Resources.Users, Resources.Outputs, Resources.Administration, Resources.Misc, Resources.SpinCodes }, tabs.Cast<TabPage>().Skip(1).Select(x => x.Text));
                // The switch happens on the open window; the TabPages collection read above is
                // checked again, so its pages must have been replaced in place and the device type
                // combo box must follow.
                MainController.Instance.DeviceTypeChanged(DeviceConfiguration.ZEUS, null, null, false);
                Assert.Equal(new[] { Resources.Administration, Resources.PinAccessCodes }, tabs.Cast<TabPage>().Skip(1).Select(x => x.Text));
                Assert.Equal(DeviceConfiguration.ZEUS, Find<ComboBox>(window, "comboBoxDeviceType").SelectedItem);
            }
        }

        [Fact]
        public void SylatoTabs_SendTheirEntries_AndAReadFillsThemAgain()
        {
            // Names and expected commands pair up by position; OD2 produces OD2L because its
            // NameSuffix is set to L below.
            SendAndReadBack(DeviceConfiguration.SYLATO, new[] { "CLP1", "WG", "OS4", "OD2", "LN7", "ARST", "PIN1", "SPIN1" },
                new[] { "CLP1=+38640999888,2,2;", "WG=1;", "OS4=2;", "OD2L=0;", "LN7=1;", "ARST=24;", "PIN1=4321,0,2;", "SPIN1=,,1A2;" }, window =>
                {
                    // The first clip's phone number and Output2 are the changes expected to yield
                    // the CLP1 command.
                    ExtendedUserClipModel clip = Field<ExtendedUsersModelView>(Tab<ExtendedUsersView>(window), "_mv").ClipList[0];
                    clip.PhoneNumber = "+38640999888";
                    clip.Output2 = true;
                    var outputs = Field<SYLATO.OutputsModelView>(Tab<SYLATO.OutputsView>(window), "mv");
                    outputs.WiegandAccessControl = true;
                    // Last() takes the final entry of CommonOutputModes for Input1Activate, which
                    // is paired with the OS4 command.
                    outputs.Input1Activate = outputs.CommonOutputModes.Last();
                    ((OutputModeConfigurationData)Entry("OD2")).NameSuffix = "L";
                    // The suffix is set before the value, and both must appear in OD2L=0.
                    Entry("OD2").Value = "0";
                    // Administrators[0].ClipNotification pairs with LN7=1, AutoGsmReboot 24 with
                    // ARST=24, and the first pin code with PIN1=4321,0,2.
                    Field<SYLATO.AdministrationModelView>(Tab<SYLATO.AdministrationView>(window), "mv").Administrators[0].ClipNotification = true;
                    Field<MiscModelView>(Tab<MiscView>(window), "mv").AutoGsmReboot = 24;
                    Field<ExtendedPincodesModelView>(Tab<ExtendedPinCodesView>(window), "_mv").PinCodes[0].PinCode = "4321";
                    ((ValuesArrayConfigurationData)Entry("SPIN1")).ValuesArray[2] = "1A2";
                });
        }

        [Fact]
        public void ZeusTabs_SendTheirEntries_AndAReadFillsThemAgain()
        {
            // Administrators[9] is the entry looked up as TN10, but its expected command begins
            // with TN0.
            SendAndReadBack(DeviceConfiguration.ZEUS, new[] { "TN10", "LN1", "SL", "PIN51" },
                new[] { "TN0=+38640123123;", "LN1=19;", "SL=3;", "PIN51=2468,0;" }, window =>
                {
                    // This view keeps its model behind the BindingSource in _modelView, so the
                    // model is that source's DataSource, cast to the ZEUS type.
                    var administration = (ZEUS.AdministrationModelView)Field<BindingSource>(Tab<ZEUS.AdministrationView>(window), "_modelView").DataSource;
                    administration.Administrators[9].AdministratorNumber = "+38640123123";
                    administration.LnParameters[0].Value = "19";
                    // ElementAt(3) picks the fourth option, expected as SL=3;
                    // ZeusChoices_AreWrittenToTheConfiguration reaches the same command through
                    // combo box index 3.
                    administration.RemoteProgramOption = administration.RemoteProgramOptions.ElementAt(3);
                    ((PinAccessSoloModelView)Field<BindingSource>(Tab<PinAccessViewSolo>(window), "_modelView").DataSource).Output2Pins[0].PinCode = "2468";
                });
        }

        [Fact]
        public void ZeusChoices_AreWrittenToTheConfiguration()
        {
            using (var window = Open(DeviceConfiguration.ZEUS))
            {
                // Single requires the administration view to contain exactly one ComboBox among
                // all its descendant controls.
                ComboBox choice = All(Tab<ZEUS.AdministrationView>(window)).OfType<ComboBox>().Single();
                // The index is changed while the combo box has focus, and ValidateChildren then
                // runs validation on the window's children before the entry is read.
                choice.Focus();
                choice.SelectedIndex = 3;
                window.ValidateChildren();
                Assert.Equal("SL=3;", Entry("SL").GetCommand().Command);
            }
        }

        [Fact]
        public void ExtendedUsers_ModulesWindowAndColumnCheckBox_ChangeTheClips()
        {
            using (var window = Open(DeviceConfiguration.SYLATO))
            {
                var view = Tab<ExtendedUsersView>(window);
                var grid = Field<DataGridView>(view, "dataGridViewClip");
                // A content click on cell (8, 1) opens ExtendedModulesWindow modally; inside it
                // the sixth item is checked and OK closes it, and the second clip is then expected
                // to hold appendix B2.
                WithDialog<ExtendedModulesWindow>(() => Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(8, 1)), modules =>
                {
                    modules.Controls.OfType<CheckedListBox>().Single().SetItemChecked(5, true);
                    modules.DialogResult = DialogResult.OK;
                });
                // Row index -1 marks a header click on column 5; with Yes answered, every clip
                // must end up with NotificationEnabled.
                Answering(DialogResult.Yes, () => Raise(grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(5, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))));
                var clips = Field<ExtendedUsersModelView>(view, "_mv").ClipList;
                Assert.Equal("B2", clips[1].Data.ExtendedModulesAppendix);
                Assert.All(clips, x => Assert.True(x.NotificationEnabled));
            }
        }

        [Fact]
        public void ExtendedUsers_ARefusedOutputStaysUnticked()
        {
            using (var window = Open(DeviceConfiguration.SYLATO))
            {
                var view = Tab<ExtendedUsersView>(window);
                var grid = Field<DataGridView>(view, "dataGridViewClip");
                ExtendedUserClipModel clip = Field<ExtendedUsersModelView>(view, "_mv").ClipList[0];
                // With three extended outputs already set, ticking output column 4 of the first
                // row must be refused with exactly one message.
                clip.Data.ExtendedModulesAppendix = "A1A2A3";
                // The click goes to the centre of the cell and is raised as down, up and then
                // click, the order a real mouse produces, so the grid's own checkbox handling
                // runs.
                System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(4, 0, false);
                var click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                string[] refused = Answering(DialogResult.OK, () => { Raise(grid, "OnMouseDown", click); Raise(grid, "OnMouseUp", click); Raise(grid, "OnMouseClick", click); });
                // Moving the current cell away from column 4 ends that cell's edit before the
                // model is checked.
                grid.CurrentCell = grid[1, 0];
                Assert.Single(refused);
                Assert.Equal("1", clip.Data.BaseModuleAppendix);
            }
        }

        [Fact]
        public void ExtendedModulesWindow_RefusesAFurtherOutput()
        {
            using (var window = Open(DeviceConfiguration.SYLATO))
            {
                var view = Tab<ExtendedUsersView>(window);
                ExtendedUserClipModel clip = Field<ExtendedUsersModelView>(view, "_mv").ClipList[1];
                // The same three extended outputs are preset, this time on the second clip, whose
                // modules cell (8, 1) opens the dialog.
                clip.Data.ExtendedModulesAppendix = "A1A2A3";
                string[] refused = null;
                WithDialog<ExtendedModulesWindow>(() => Raise(Field<DataGridView>(view, "dataGridViewClip"), "OnCellContentClick", new DataGridViewCellEventArgs(8, 1)), modules =>
                {
                    // The refusal comes from checking item 5 inside the dialog, so Answering wraps
                    // that call rather than the dialog's OK.
                    refused = Answering(DialogResult.OK, () => modules.Controls.OfType<CheckedListBox>().Single().SetItemChecked(5, true));
                    modules.DialogResult = DialogResult.OK;
                });
                // At least one message has text starting with a colon, that is, an empty caption,
                // and the appendix must be unchanged.
                Assert.Contains(refused, x => x.StartsWith(":"));
                Assert.Equal("A1A2A3", clip.Data.ExtendedModulesAppendix);
            }
        }

        [Fact]
        public void ExtendedUsers_ExportToXlsxAndImportBack()
        {
            using (var window = Open(DeviceConfiguration.SYLATO))
            {
                var view = Tab<ExtendedUsersView>(window);
                // ClipList[2] is the third clip, expected back as CLP3; after the export,
                // ResetToDefaultData clears it, so the import must restore the number, flags,
                // module appendix and name.
                ExtendedUserClipModel clip = Field<ExtendedUsersModelView>(view, "_mv").ClipList[2];
                var presenter = Field<ExtendedUsersPresenter>(view, "_presenter");
                clip.PhoneNumber = "+38640777666";
                clip.UserName = "Ana";
                clip.Output2 = clip.SmsPermissionEnabled = true;
                clip.Data.ExtendedModulesAppendix = "B2";
                string file = TemporaryXlsx();
                presenter.SaveUserClipsToFile(file);
                clip.ResetToDefaultData();
                // No is the answer given to any prompt the load raises.
                Answering(DialogResult.No, () => presenter.LoadUserClipsDataFromFile(file));
                Assert.Equal(new[] { "CLP3=+38640777666,12B2,6;", "Ana" }, new[] { clip.Data.GetCommand().Command, clip.UserName });
                File.Delete(file);
            }
        }

        [Theory]
        [InlineData(DeviceConfiguration.SYLATO, "1357,2A1,3")]
        [InlineData(DeviceConfiguration.ZEUS, "1357,1")]
        public void PinCodes_ExportToXlsxAndImportBack(string deviceType, string record)
        {
            using (Open(deviceType))
            {
                ICodeReaderPresenter pins = Controller.Model.Configuration.CodeReaderPresenter;
                // The first entry of the last pin group is the one exported and imported.
                ConfigurationData pin = pins.PinCodes.Last().First();
                // Parsing a semicolon-delimited name=record line sets every field of the entry at
                // once.
                pin.ParseConfigurationData(";" + pin.Name + "=" + record + ";");
                string file = TemporaryXlsx();
                pins.SavePinCodesToFile(file);
                // The entry is overwritten with zeros after the export, so only the import can
                // bring the record back.
                pin.ParseConfigurationData(";" + pin.Name + "=0,0,0;");
                Answering(DialogResult.No, () => pins.LoadPinCodeDataFromFile(file));
                // The command rebuilt from the imported values must reproduce the record exactly.
                Assert.Equal(pin.Name + "=" + record + ";", pin.GetCommand().Command);
                File.Delete(file);
            }
        }

        [Fact]
        public void PinCodesImport_RefusesAFileWithoutPinRows()
        {
            using (Open(DeviceConfiguration.ZEUS))
            {
                ICodeReaderPresenter pins = Controller.Model.Configuration.CodeReaderPresenter;
                pins.PinCodes[0].First().Value = "1357";
                string file = TemporaryXlsx();
                // The pin codes template is saved holding only a CLP1 users entry, so the file has
                // no pin rows.
                ExcelUtils.CreatePinCodesTemplate(file, true).SaveParametersToFile(new[] { new SimpleConfigurationData("CLP1", "1234", "") });
                string[] shown = Answering(DialogResult.OK, () => pins.LoadPinCodeDataFromFile(file));
                // Exactly one message must be shown, its caption must be Resources.Error, and the
                // existing pin value must be left as it was.
                Assert.Equal(Resources.Error, shown.Single().Split(':')[0]);
                Assert.Equal("1357", pins.PinCodes[0].First().Value);
                File.Delete(file);
            }
        }

        [Fact]
        public void PinCodesImport_RefusesTheUsersFile()
        {
            using (var window = Open(DeviceConfiguration.SYLATO))
            {
                ICodeReaderPresenter pins = Controller.Model.Configuration.CodeReaderPresenter;
                pins.PinCodes[0].First().Value = "1357";
                string file = TemporaryXlsx();
                // The file comes from the users export of the SYLATO tab, so it is a users file
                // rather than a pin file.
                Field<ExtendedUsersPresenter>(Tab<ExtendedUsersView>(window), "_presenter").SaveUserClipsToFile(file);
                // With No as the answer, the last message shown must carry the Error caption and
                // the pin must be unchanged.
                string[] shown = Answering(DialogResult.No, () => pins.LoadPinCodeDataFromFile(file));
                Assert.Equal(Resources.Error, shown.Last().Split(':')[0]);
                Assert.Equal("1357", pins.PinCodes[0].First().Value);
                File.Delete(file);
            }
        }

        [Fact]
        public void SpinOutputsDialog_RefusesAFifthOutput()
        {
            using (var window = Open(DeviceConfiguration.SYLATO))
            {
                string[] refused = null;
                string moduleOnly = null, none = null;
                // A content click on cell (1, 1) of the last DataGridView in the pin codes view
                // opens the outputs dialog for the entry checked here as SPIN2.
                WithDialog<ExioSpinCodeOuputsView>(() => Raise(All(Tab<ExtendedPinCodesView>(window)).OfType<DataGridView>().Last(), "OnCellContentClick", new DataGridViewCellEventArgs(1, 1)), dialog =>
                {
                    BindingList<SingleExioSpinCodeOutputModelView> links = Field<ExioSpinCodeOutputModelView>(dialog, "_mv").OutputLinks;
                    // Output1 of the second link is ticked and then cleared, recording the value
                    // after each change: A1 with only that output, 0 with none.
                    links[1].Output1 = true;
                    moduleOnly = ((ValuesArrayConfigurationData)Entry("SPIN2")).ValuesArray[2];
                    links[1].Output1 = false;
                    none = ((ValuesArrayConfigurationData)Entry("SPIN2")).ValuesArray[2];
                    // All four outputs are ticked; clicking grid column 4 of row 1 is then the
                    // further tick that must be refused, leaving 12A2A1.
                    links[0].Output1 = links[0].Output2 = links[1].Output1 = links[1].Output2 = true;
                    var grid = Field<DataGridView>(dialog, "dataGridViewClip");
                    grid.CurrentCell = grid[4, 1];
                    refused = Answering(DialogResult.OK, () => Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(4, 1)));
                    dialog.DialogResult = DialogResult.OK;
                });
                // Two messages are expected, one with an empty caption and one captioned SPIN2;
                // sorting makes the check independent of their order.
                Assert.Equal(new[] { "", "SPIN2" }, refused.Select(x => x.Split(':')[0]).OrderBy(x => x));
                Assert.Equal("12A2A1", ((ValuesArrayConfigurationData)Entry("SPIN2")).ValuesArray[2]);
                Assert.Equal(new[] { "A1", "0" }, new[] { moduleOnly, none });
            }
        }

        [Fact]
        public void CodeReader_PutsACodeTypedAtTheDeviceIntoThePinTable()
        {
            using (var device = new DeviceStandIn())
            {
                using (var window = Connected(DeviceConfiguration.ZEUS))
                {
                    DataGridView table = All(Tab<PinAccessViewSolo>(window)).OfType<DataGridView>().First();
                    // Opening the pin code reader must stop timerReadDeviceInfo; closing the
                    // CodeReaderDialog later must start it again.
                    Find<ToolStripMenuItem>(window, "pINCodeReaderToolStripMenuItem").PerformClick();
                    Assert.False(Find<System.Windows.Forms.Timer>(window, "timerReadDeviceInfo").Enabled);
                    // The code is sent through DeviceStandIn.Control over the open connection, and
                    // WaitFor polls until the first row's PinCode cell shows it.
                    device.Control("code 4455");
                    WaitFor(() => "4455".Equals(table.Rows[0].Cells["PinCode"].Value));
                    Application.OpenForms.OfType<CodeReaderDialog>().Single().Close();
                    Assert.Equal("4455", Controller.Model.Configuration.CodeReaderPresenter.PinCodes[0].First().Value);
                    Assert.True(Find<System.Windows.Forms.Timer>(window, "timerReadDeviceInfo").Enabled);
                }
            }
        }

        [Fact]
        public void CodeReader_EnablesACodeAsTheTableDoes()
        {
            using (var device = new DeviceStandIn())
            {
                using (var window = Connected(DeviceConfiguration.SYLATO))
                {
                    var pins = Field<ExtendedPincodesModelView>(Tab<ExtendedPinCodesView>(window), "_mv").PinCodes;
                    Find<ToolStripMenuItem>(window, "pINCodeReaderToolStripMenuItem").PerformClick();
                    device.Control("code 4321");
                    WaitFor(() => pins.Any(x => x.PinCode == "4321"));
                    Application.OpenForms.OfType<CodeReaderDialog>().Single().Close();
                    // A code added by the reader must come out enabled, just like one typed into
                    // the table.
                    Assert.True(pins.Single(x => x.PinCode == "4321").CodeEnabled);
                    // Typing 000 must store 0 in the entry and disable the code.
                    pins[0].PinCode = "000";
                    Assert.Equal("0", pins[0].Data.Value);
                    Assert.False(pins[0].CodeEnabled);
                }
            }
        }
    }
}
