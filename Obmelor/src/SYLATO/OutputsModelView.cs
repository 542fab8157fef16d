using System.Collections.Generic;
using System.Linq;
using Obmelor.Properties;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// Model view of the outputs page: the Wiegand access control (WG, "1" on) and the output that
    /// each event switches, OS1 to OS5 for an approved caller ID, a GSM network error, an
    /// unauthorised call, input 1 and input 2 (OS5 and output 2 only with a second output)
    /// </summary>
    public class OutputsModelView : ConfigurationModelView
    {
        private List<SimpleConfigurationData> _commonOutputModes;
        private SimpleConfigurationData _wiegand;
        private SimpleConfigurationData[] _events;

        public OutputsModelView(IList<ConfigurationData> modelData, bool showOutput2)
            : base(modelData, showOutput2)
        {
        }

        /// <summary>
        /// Choices for the events: none, output 1, output 2
        /// </summary>
        public IEnumerable<ConfigurationData> CommonOutputModes
        {
            get { return _commonOutputModes.AsReadOnly(); }
        }

        public bool WiegandAccessControl
        {
            get { return GetSimpleBoolProperty(_wiegand, "1", "0", false); }
            set { SetSimpleBoolProperty("WiegandAccessControl", _wiegand, value, "1", "0"); }
        }

        public ConfigurationData CallerIDActivates
        {
            get { return GetConfigurationDataPropertyFromList(_events[0], _commonOutputModes); }
            set { SetConfigurationDataProperty("CallerIDActivates", _events[0], value); }
        }

        public ConfigurationData GsmNetworkError
        {
            get { return GetConfigurationDataPropertyFromList(_events[1], _commonOutputModes); }
            set { SetConfigurationDataProperty("GsmNetworkError", _events[1], value); }
        }

        public ConfigurationData UnauthorisedCall
        {
            get { return GetConfigurationDataPropertyFromList(_events[2], _commonOutputModes); }
            set { SetConfigurationDataProperty("UnauthorisedCall", _events[2], value); }
        }

        public ConfigurationData Input1Activate
        {
            get { return GetConfigurationDataPropertyFromList(_events[3], _commonOutputModes); }
            set { SetConfigurationDataProperty("Input1Activate", _events[3], value); }
        }

        public ConfigurationData Input2Activate
        {
            get { return GetConfigurationDataPropertyFromList(_events[4], _commonOutputModes); }
            set { SetConfigurationDataProperty("Input2Activate", _events[4], value); }
        }

        /// <summary>
        /// The entry of the output that an approved caller ID switches
        /// </summary>
        public IEnumerable<ConfigurationData> GetClips()
        {
            return new[] { _events[0] };
        }

        public override void ResetToDefaultData()
        {
            _wiegand.Value = "0";
            foreach (SimpleConfigurationData item in _events)
            {
                item.Value = "0";
            }
        }

        public override IEnumerable<string> GetConfigParameterNames(params object[] args)
        {
            return new[] { _wiegand.Name }.Concat(_events.Select(x => x.Name));
        }

        protected override void CreateData(params object[] args)
        {
            bool showOutput2 = (bool)args[0];
            _commonOutputModes = new List<SimpleConfigurationData>
            {
                new SimpleConfigurationData("OS", "0", Resources.ModeDisabled),
                new SimpleConfigurationData("OS", "1", Resources.Output1)
            };
            if (showOutput2)
            {
                _commonOutputModes.Add(new SimpleConfigurationData("OS", "2", Resources.Output2));
            }
            CreateAndAddConfigurationEntry(out _wiegand, "WG", "0");
            _events = new SimpleConfigurationData[showOutput2 ? 5 : 4];
            for (int i = 0; i < _events.Length; i++)
            {
                CreateAndAddConfigurationEntry(out _events[i], "OS" + (i + 1), "0");
            }
        }
    }
}
