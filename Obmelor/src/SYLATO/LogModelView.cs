/*
 * Holds the event-log settings as configuration entries and exposes them as bindable properties.
 * CreateData creates the entries with their defaults. It adds the PIN, clip mode and intercom
 * entries only when the matching flags are set, so those fields may stay null, and
 * ResetToDefaultData checks for that. The from/to window and the events count are plain fields
 * outside the entry list; SetEventsCount fills them from the count the device reports. Only the
 * log mode and auto-clear entries are named for sending.
 */
using System.Collections.Generic;
using Obmelor.Properties;

namespace Obmelor.SYLATO
{
    public class LogModelView : ConfigurationModelView
    {
        #region Fields

        /// <summary>
        /// Shared by all instances and filled once in the static constructor; the three choices
        /// have empty names and the values "0", "1" and "2".
        /// </summary>
        private static List<SimpleConfigurationData> _logModes;

        /// <summary>
        /// Each entry is assigned by CreateData through an out parameter; the PIN, clip and
        /// intercom entries stay null unless their flag was set.
        /// </summary>
        private SimpleConfigurationData _autoLogClear;
        private SimpleConfigurationData _pinCodeActivate;
        private SimpleConfigurationData _systemLogEnable;
        private SimpleConfigurationData _clipModeEnable;
        private SimpleConfigurationData _intercomUseEnable;
        private SimpleConfigurationData _lastEvents;
        private SimpleConfigurationData _logMode;
        /// <summary>
        /// From/to window and last known count; these are not configuration entries, so no entry
        /// list holds them.
        /// </summary>
        private int _fromEvents;
        private int _toEvents;
        private int _eventsCount;

        #endregion


        #region Properties

        public IEnumerable<ConfigurationData> LogModes
        {
            get
            {
                return _logModes;
            }
        }

        /// <summary>
        /// Each bool property passes "1" and "0" as the true and false strings to the base helpers,
        /// the same strings CreateData uses as defaults.
        /// </summary>
        public bool AutoLogClear
        {
            get
            {
                return GetSimpleBoolProperty(_autoLogClear, "1", "0", true);
            }
            set
            {
                SetSimpleBoolProperty("AutoLogClear", _autoLogClear,
                    value, "1", "0");
            }
        }
        public bool PinCodeActivate
        {
            get
            {
                return GetSimpleBoolProperty(_pinCodeActivate, "1", "0", true);
            }
            set
            {
                SetSimpleBoolProperty("PinCodeActivate", _pinCodeActivate,
                    value, "1", "0");
            }
        }
        public bool SystemLogEnable
        {
            get
            {
                return GetSimpleBoolProperty(_systemLogEnable, "1", "0", true);
            }
            set
            {
                SetSimpleBoolProperty("SystemLogEnable", _systemLogEnable,
                    value, "1", "0");
            }
        }
        public bool ClipModeEnable
        {
            get
            {
                return GetSimpleBoolProperty(_clipModeEnable, "1", "0", true);
            }
            set
            {
                SetSimpleBoolProperty("ClipModeEnable", _clipModeEnable,
                    value, "1", "0");
            }
        }
        public bool IntercomUseEnable
        {
            get
            {
                return GetSimpleBoolProperty(_intercomUseEnable, "1", "0", true);
            }
            set
            {
                SetSimpleBoolProperty("IntercomUseEnable", _intercomUseEnable,
                    value, "1", "0");
            }
        }

        public SimpleConfigurationData LastEventsCfg
        {
            get
            {
                return _lastEvents;
            }
        }
        public SimpleConfigurationData LogModeCfg
        {
            get
            {
                return _logMode;
            }
        }

        /// <summary>
        /// Resolves the entry's value against the static mode list, with 0 as the last argument.
        /// </summary>
        public ConfigurationData LogMode
        {
            get
            {
                return GetConfigurationDataPropertyFromList(_logMode, _logModes, 0);
            }
            set
            {
                SetConfigurationDataProperty("LogMode", _logMode, value);
            }
        }
        /// <summary>
        /// Raises change notifications so that bound controls follow when SetEventsCount moves the
        /// window.
        /// </summary>
        public int FromEvents
        {
            get
            {
                return _fromEvents;
            }
            set
            {
                _fromEvents = value;
                OnPropertyChanged("FromEvents");
            }
        }

        public int ToEvents
        {
            get
            {
                return _toEvents;
            }
            set
            {
                _toEvents = value;
                OnPropertyChanged("ToEvents");
            }
        }

        /// <summary>
        /// Bounded to 1..10000 in both the getter and the setter; the getter's last argument 1
        /// equals the LOGN default.
        /// </summary>
        public int LastEvents
        {
            get
            {
                return GetIntProperty(_lastEvents, 1, 10000, 1);
            }
            set
            {
                SetIntProperty("LastEvents", _lastEvents, value, 1, 10000);
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The three flags are passed on to the base constructor; CreateData reads its flags in
        /// this same order.
        /// </summary>
        public LogModelView(IList<ConfigurationData> modelData, bool showPinCodeActivate, bool showClipEnable, bool showIntercomEnable)
            : base(modelData, showPinCodeActivate, showClipEnable, showIntercomEnable)
        {
        }

        static LogModelView()
        {
            _logModes = new List<SimpleConfigurationData>();

            _logModes.Add(new SimpleConfigurationData() { Name = "", Value = "0", Description = Resources.EventLogOff });
            _logModes.Add(new SimpleConfigurationData() { Name = "", Value = "1", Description = Resources.EventLogOnFlash });
            _logModes.Add(new SimpleConfigurationData() { Name = "", Value = "2", Description = Resources.EventLogOnUsb });
        }
        #endregion

        public int EventsCount
        {
            get
            {
                return _eventsCount;
            }
        }

        #region Public members

        /// <summary>
        /// Keeps the window at most 501 events wide and ending at the count: 1200 gives 700..1200,
        /// 300 gives 1..300, and 0 gives 1..0.
        /// </summary>
        public void SetEventsCount(int count)
        {
            _eventsCount = count;
            FromEvents = _eventsCount - 500 <= 0 ? 1 : _eventsCount - 500;
            ToEvents = _eventsCount;
        }

        /// <summary>
        /// ALC and LOGN are written straight to their entries. The optional flags are set through
        /// their properties and skipped when their entry was never created. The log mode is not
        /// changed.
        /// </summary>
        public override void ResetToDefaultData()
        {
            _autoLogClear.Value = "1";
            _lastEvents.Value = "1";

            if (_systemLogEnable != null)
            {
                SystemLogEnable = false;
            }

            if (_pinCodeActivate != null)
            {
                PinCodeActivate = false;
            }

            if (_clipModeEnable != null)
            {
                ClipModeEnable = false;
            }

            if (_intercomUseEnable != null)
            {
                IntercomUseEnable = false;
            }
        }
        #endregion

        /// <summary>
        /// Expects args to hold three bools in the order PIN, clip, intercom; fewer elements or
        /// other types throw when they are unpacked.
        /// </summary>
        protected override void CreateData(params object[] args)
        {
            bool showPinCodeActivate = (bool)args[0];
            bool showClipEnable = (bool)args[1];
            bool showIntercomEnable = (bool)args[2];

            CreateAndAddConfigurationEntry(out _autoLogClear, "ALC", "1", "");
            CreateAndAddConfigurationEntry(out _lastEvents, "LOGN", "1", "");
            CreateAndAddConfigurationEntry(out _logMode, "LOGI", "0", "");
            CreateAndAddConfigurationEntry(out _systemLogEnable, "EVS", "0", "");

            if (showPinCodeActivate)
            {
                CreateAndAddConfigurationEntry(out _pinCodeActivate, "EVPIN", "0", "");
            }
            if (showClipEnable)
            {
                CreateAndAddConfigurationEntry(out _clipModeEnable, "EVCN", "0", "");
            }
            if (showIntercomEnable)
            {
                CreateAndAddConfigurationEntry(out _intercomUseEnable, "EVDIN", "0", "");
            }
        }

        /// <summary>
        /// Ignores args and names only the log mode and auto-clear entries, so the last-events,
        /// system-log and optional entries are left out of any send built from this list.
        /// </summary>
        public override IEnumerable<string> GetConfigParameterNames(params object[] args)
        {
            return new List<string> { _logMode.Name, _autoLogClear.Name };
        }
    }
}
