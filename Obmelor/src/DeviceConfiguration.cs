using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DeviceConnector;
using Obmelor.SYLATO;

namespace Obmelor
{
    /// <summary>
    /// One device type: its configuration entries and the tabs that edit them
    /// </summary>
    public abstract class DeviceConfiguration
    {
        public const string SOLO_KC = "SOLO KC";
        public const string SYLATO = "SYLATO";
        public const string ZEUS = "ZEUS";
        public const string BRILELIN_LCD = "BRILELIN-LCD";

        /// <summary>
        /// True while the program talks to a remote device (SMS or FTP); parsers then keep the
        /// values that a partial answer does not hold.
        /// </summary>
        public static bool RemoteMode { get; set; }

        private readonly List<ConfigurationData> _data = new List<ConfigurationData>();
        private ReadOnlyCollection<TabPage> _tabs;

        public string TypeName { get; protected set; }

        public IList<ConfigurationData> Data
        {
            get { return _data; }
        }

        public ICodeReaderPresenter CodeReaderPresenter { get; protected set; }

        public event EventHandler DataChanged;
        public event EventHandler DataChanging;
        public event EventHandler DataEndEdit;

        protected abstract List<UserControl> CreateControls(params object[] args);

        /// <summary>
        /// The tab pages, built on first use; each control's TabName is its title
        /// </summary>
        public ReadOnlyCollection<TabPage> Tabs
        {
            get
            {
                if (_tabs == null)
                {
                    var pages = new List<TabPage>();
                    foreach (UserControl control in CreateControls())
                    {
                        var page = new TabPage((control as IConfigurationControl).TabName);
                        control.Dock = DockStyle.Fill;
                        page.Controls.Add(control);
                        pages.Add(page);
                    }
                    _tabs = pages.AsReadOnly();
                }
                return _tabs;
            }
        }

        /// <summary>
        /// Parses a device answer into every entry and lets the tabs show it
        /// </summary>
        public void ParseConfiguration(string configData)
        {
            OnDataChanging();
            foreach (ConfigurationData data in _data)
            {
                data.ParseConfigurationData(configData);
            }
            OnDataChanged();
        }

        /// <summary>
        /// Copies each entry of the list into the entry of the same name
        /// </summary>
        public void CopyConfiguration(IEnumerable<ConfigurationData> items)
        {
            OnDataChanging();
            foreach (ConfigurationData item in items)
            {
                ConfigurationData data = _data.FirstOrDefault(x => x.Name == item.Name);
                if (data != null)
                {
                    data.CopyData(item);
                }
            }
            OnDataChanged();
        }

        /// <summary>
        /// Copies of the entries, to compare with later
        /// </summary>
        public List<ConfigurationData> Snapshot()
        {
            return _data.Select(x => x.ShallowCopy()).ToList();
        }

        /// <summary>
        /// Commands of the entries with the given names, or of all entries when names is null
        /// </summary>
        public List<ConfigurationCommand> GetCommands(IEnumerable<string> names)
        {
            var commands = new List<ConfigurationCommand>();
            foreach (ConfigurationData data in _data)
            {
                if (names == null || names.Contains(data.Name))
                {
                    ConfigurationCommand command = data.GetCommand();
                    if (command != null && !string.IsNullOrEmpty(command.Command))
                    {
                        commands.Add(command);
                    }
                }
            }
            return commands;
        }

        public void OnDataEndEdit()
        {
            var handler = DataEndEdit;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public void OnDataChanging()
        {
            var handler = DataChanging;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public void OnDataChanged()
        {
            var handler = DataChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
