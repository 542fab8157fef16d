/*
 * Keeps the keypad intercom settings as typed properties over shared configuration entries.
 * CreateData registers five entries (MIC, SPK, LOT, MUT, BUZ) with string defaults, creates one
 * group per intercom group, and adds LCD settings only when two flags are both set. Integer
 * properties read and write through range-bounded helpers, and boolean properties through helpers
 * that use "1" and "0". GetConfigParameterNames lists the five setting names followed by the
 * parameter names of the groups in a requested number range.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Obmelor.SYLATO;

namespace Obmelor.SOLO
{
	public class IntercomModelViewKeypad : ConfigurationModelView
	{
		/// <summary>
		/// Holds one group per intercom group, numbered from 1 in CreateData.
		/// </summary>
		private BindingList<IntercomKeypadGroup> _groups = new BindingList<IntercomKeypadGroup>();

		private LcdSettingsData _lcdSettings;
		private SimpleConfigurationData _microphoneLevel;
		private SimpleConfigurationData _speakerLevel;
		private SimpleConfigurationData _lineOpenTime;
		private SimpleConfigurationData _muteRinging;
		private SimpleConfigurationData _muteBeepSound;

		public LcdSettingsData LcdSettingsData { get { return _lcdSettings; } }

		public ConfigurationData MicrophoneLevelCfg { get { return _microphoneLevel; } }
		public int MicrophoneLevel
		{
			// The getter passes the bounds 0 to 40 and the value 15, which is the same default
			// that CreateData and ResetToDefaultData use.
			get { return GetIntProperty(_microphoneLevel, 0, 40, 15); }
			set { SetIntProperty("MicrophoneLevel", _microphoneLevel, value, 0, 40); }
		}
		public ConfigurationData SpeakerLevelCfg { get { return _speakerLevel; } }
		public int SpeakerLevel
		{
			get { return GetIntProperty(_speakerLevel, 0, 20, 10); }
			set { SetIntProperty("SpeakerLevel", _speakerLevel, value, 0, 20); }
		}
		public ConfigurationData LineOpenTimeCfg { get { return _lineOpenTime; } }
		public int LineOpenTime
		{
			// The bounds here are 0 to 10000, and 60 matches the LOT default.
			get { return GetIntProperty(_lineOpenTime, 0, 10000, 60); }
			set { SetIntProperty("LineOpenTime", _lineOpenTime, value, 0, 10000); }
		}

		public ConfigurationData MuteRingingCfg { get { return _muteRinging; } }
		public bool MuteRinging
		{
			// The stored value is "1" for true and "0" for false.
			get { return GetSimpleBoolProperty(_muteRinging, "1", "0", false); }
			set { SetSimpleBoolProperty("MuteRinging", _muteRinging, value, "1", "0"); }
		}
		public ConfigurationData MuteBeepSoundCfg { get { return _muteBeepSound; } }
		public bool MuteBeepSound
		{
			get { return GetSimpleBoolProperty(_muteBeepSound, "1", "0", false); }
			set { SetSimpleBoolProperty("MuteBeepSound", _muteBeepSound, value, "1", "0"); }
		}

		public IBindingList Groups { get { return _groups; } }

		public IntercomModelViewKeypad(IList<ConfigurationData> modelData, int intrGroups, bool lcdSupport, bool usbConnection) : base(modelData, intrGroups, lcdSupport, usbConnection)
		{
		}

		/// <summary>
		/// These strings must stay equal to the defaults given in CreateData.
		/// </summary>
		public override void ResetToDefaultData()
		{
			_microphoneLevel.Value = "15";
			_speakerLevel.Value = "10";
			_lineOpenTime.Value = "60";
			_muteRinging.Value = "0";
			_muteBeepSound.Value = "0";

			ResetKeypadGroups();
		}

		protected override void CreateData(params object[] args)
		{
			int intrGroups = (int)args[0];
			// The LCD settings need both flags, while each group receives only args[1].
			bool lcdSupport = (bool)args[1] && (bool)args[2];

			CreateAndAddConfigurationEntry(out _microphoneLevel, "MIC", "15", "");
			CreateAndAddConfigurationEntry(out _speakerLevel, "SPK", "10", "");
			CreateAndAddConfigurationEntry(out _lineOpenTime, "LOT", "60", "");
			CreateAndAddConfigurationEntry(out _muteRinging, "MUT", "0", "");
			CreateAndAddConfigurationEntry(out _muteBeepSound, "BUZ", "0", "");

			for (int index = 0; index < intrGroups; index++)
			{
				// Group numbers are 1-based, so index 0 creates group 1.
				_groups.Add(new IntercomKeypadGroup(_modelData, index + 1, (bool)args[1]));
			}

			if (lcdSupport)
			{
				_lcdSettings = new LcdSettingsData(_modelData);
			}
		}

		public override IEnumerable<string> GetConfigParameterNames(params object[] args)
		{
			List<string> parameterNames = new List<string>();
			var firstKeypadGroup = (int)args[0];
			var lastKeypadGroup = (int)args[1];			
			// The range is inclusive; for example, first 2 and last 4 give 2, 3, 4. A count below
			// zero (last < first - 1) makes Enumerable.Range throw ArgumentOutOfRangeException.
			IEnumerable<int> range = Enumerable.Range(firstKeypadGroup, lastKeypadGroup - firstKeypadGroup + 1);

			parameterNames.Add(_microphoneLevel.Name);
			parameterNames.Add(_speakerLevel.Name);
			parameterNames.Add(_lineOpenTime.Name);
			parameterNames.Add(_muteRinging.Name);
			parameterNames.Add(_muteBeepSound.Name);

			foreach (var keypadGroupNumber in range)
			{
				// A group is found by its first call number entry being named "KPA<n>". Numbers
				// with no matching group are skipped, and SingleOrDefault throws if two groups
				// share that name.
				var group = _groups.SingleOrDefault(x => x.CallNumber1Cfg.Name.Equals(string.Format("KPA{0}", keypadGroupNumber)));

				if (group != null)
				{
					parameterNames.AddRange(group.GetConfigParameterNames());
				}
			}

			return parameterNames;
		}

		/// <summary>
		/// The presenter calls this before copying file data into the model.
		/// </summary>
		public void ResetKeypadGroups()
		{
			foreach (IntercomKeypadGroup group in _groups)
			{
				group.ResetToDefaultData();
			}
		}
	}
}
