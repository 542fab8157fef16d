using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Obmelor.Properties;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// Model view of the users page: the caller-ID slots CLP1 to CLP&lt;userSlots&gt;, the
    /// caller-ID security mode (CMODE) and the output switched by an approved call (COUT).
    /// </summary>
    public class UsersModelView : ConfigurationModelView
    {
        #region Fields

        /// <summary>
        /// Security modes; Value is what the CMODE entry holds
        /// </summary>
        private static readonly List<SimpleConfigurationData> _clipSecurityModes;

        /// <summary>
        /// Outputs of the device; Value is what the COUT entry holds
        /// </summary>
        private List<SimpleConfigurationData> _clipOutputModes;

        private SimpleConfigurationData _clipSecurityMode;
        private SimpleConfigurationData _clipOutputMode;

        #endregion


        #region Properties

        /// <summary>
        /// Choices for the security mode
        /// </summary>
        public static IEnumerable<ConfigurationData> ClipSecurityModes
        {
            get { return _clipSecurityModes.AsReadOnly(); }
        }

        /// <summary>
        /// Choices for the output, one per output of the device
        /// </summary>
        public IEnumerable<ConfigurationData> ClipOutputModes
        {
            get { return _clipOutputModes.AsReadOnly(); }
        }

        /// <summary>
        /// Selected security mode
        /// </summary>
        public ConfigurationData ClipSecurityMode
        {
            get { return GetConfigurationDataPropertyFromList(_clipSecurityMode, _clipSecurityModes, 0); }
            set { SetConfigurationDataProperty("ClipSecurityMode", _clipSecurityMode, value); }
        }

        /// <summary>
        /// Selected output
        /// </summary>
        public ConfigurationData ClipOutputMode
        {
            get { return GetConfigurationDataPropertyFromList(_clipOutputMode, _clipOutputModes, 0); }
            set { SetConfigurationDataProperty("ClipOutputMode", _clipOutputMode, value); }
        }

        /// <summary>
        /// The caller-ID slots in slot order: Name is CLP&lt;n&gt;, Value the phone number and
        /// Description the user's name
        /// </summary>
        public BindingList<PhoneNumberConfigurationData> ClipList { get; private set; }

        #endregion


        #region Constructors

        static UsersModelView()
        {
            _clipSecurityModes = new List<SimpleConfigurationData>
            {
                new SimpleConfigurationData("CMODE", "0", Resources.CallerIDDisabled),
                new SimpleConfigurationData("CMODE", "1", Resources.CallerIDAllwaysON),
                new SimpleConfigurationData("CMODE", "2", Resources.CallerIDONForSpecificUsers)
            };
        }

        /// <summary>
        /// Create the slots and mode entries and add them to the configuration data
        /// </summary>
        /// <param name="modelData">The configuration data</param>
        /// <param name="userSlots">Number of caller-ID slots of the device</param>
        /// <param name="outputs">Number of outputs of the device (1 to 4)</param>
        public UsersModelView(IList<ConfigurationData> modelData, int userSlots, int outputs)
            : base(modelData, userSlots, outputs)
        {
        }

        #endregion


        #region Public members

        /// <summary>
        /// Empty the number and name of every slot
        /// </summary>
        public void ResetUserClips()
        {
            foreach (PhoneNumberConfigurationData clip in ClipList)
            {
                clip.Value = string.Empty;
                clip.Description = string.Empty;
            }
        }

        /// <summary>
        /// Empty every slot and select the first security mode and output
        /// </summary>
        public override void ResetToDefaultData()
        {
            ResetUserClips();
            ClipSecurityMode = _clipSecurityModes[0];
            ClipOutputMode = _clipOutputModes[0];
        }

        /// <summary>
        /// Names of the slots args[0] to args[1] (all slots when no range is given), followed by
        /// the mode entries
        /// </summary>
        /// <param name="args">Optional first and last slot number</param>
        /// <returns>Entry names</returns>
        public override IEnumerable<string> GetConfigParameterNames(params object[] args)
        {
            int min = 1;
            int max = ClipList.Count;
            if (args != null && args.Length >= 2)
            {
                min = (int)args[0];
                max = (int)args[1];
            }

            List<string> names = ClipList.Skip(min - 1).Take(max - min + 1).Select(x => x.Name).ToList();
            names.Add(_clipSecurityMode.Name);
            names.Add(_clipOutputMode.Name);
            return names;
        }

        #endregion


        /// <summary>
        /// Create the entries
        /// </summary>
        /// <param name="args">Number of slots, number of outputs</param>
        protected override void CreateData(params object[] args)
        {
            int userSlots = (int)args[0];
            int outputs = (int)args[1];

            string[] outputNames = { Resources.Output1, Resources.Output2, Resources.Output3, Resources.Output4 };
            _clipOutputModes = new List<SimpleConfigurationData>();
            for (int i = 1; i <= outputs && i <= outputNames.Length; i++)
            {
                _clipOutputModes.Add(new SimpleConfigurationData("COUT", i.ToString(), outputNames[i - 1]));
            }

            CreateAndAddConfigurationEntry(out _clipSecurityMode, _clipSecurityModes[0].Name,
                _clipSecurityModes[0].Value, _clipSecurityModes[0].Description);
            CreateAndAddConfigurationEntry(out _clipOutputMode, _clipOutputModes[0].Name,
                _clipOutputModes[0].Value, _clipOutputModes[0].Description);

            ClipList = new BindingList<PhoneNumberConfigurationData>();
            for (int i = 1; i <= userSlots; i++)
            {
                PhoneNumberConfigurationData clip;
                CreateAndAddConfigurationEntry(out clip, "CLP" + i);
                ClipList.Add(clip);
            }
        }
    }
}
