/*
 * Wraps five configuration entries from the model list in typed properties. The two numeric
 * registers go through the base class's integer helpers with a range of 0 to 10, and the welcome
 * lines pass their text straight through. The INFO record is only read, to build Firmware. The
 * fields are set only in CreateData; the constructor adds nothing of its own.
 */
using System.Collections.Generic;
using Obmelor.SYLATO;

namespace Obmelor.SOLO
{
	/// <summary>
	/// Registers of the keypad display (backlight, contrast and the two welcome lines) and its
	/// read-only firmware record
	/// </summary>
	public class LcdSettingsData : ConfigurationModelView
	{
		private LcdSettingsConfigurationData _backlight;
		private LcdSettingsConfigurationData _contrast;
		private LcdSettingsConfigurationData _welcomeLine1;
		private LcdSettingsConfigurationData _welcomeLine2;
		private LcdInfoData _info;

		public int Backlight
		{
			// The 8 here matches the default that CreateData and ResetToDefaultData give this
			// entry, and the contrast getter below pairs its 5 with them in the same way.
			get { return GetIntProperty(_backlight, 0, 10, 8); }
			set { SetIntProperty("Backlight", _backlight, value, 0, 10); }
		}
		public int Contrast
		{
			get { return GetIntProperty(_contrast, 0, 10, 5); }
			set { SetIntProperty("Contrast", _contrast, value, 0, 10); }
		}
		public string WelcomeLine1
		{
			get { return _welcomeLine1.Value; }
			set { SetStringProperty("WelcomeLine1", _welcomeLine1, value); }
		}
		public string WelcomeLine2
		{
			get { return _welcomeLine2.Value; }
			set { SetStringProperty("WelcomeLine2", _welcomeLine2, value); }
		}

		/// <summary>
		/// Display firmware and release date, e.g. "2.1 (2025-11-03)"; empty until read.
		/// </summary>
		public string Firmware
		{
			get
			{
				if (string.IsNullOrEmpty(_info.FwRevision))
				{
					return "";
				}
				// The date is not checked, so a revision of "2.1" with an empty date gives "2.1
				// ()".
				return string.Format("{0} ({1})", _info.FwRevision, _info.FwReleaseDate);
			}
		}

		public LcdSettingsData(IList<ConfigurationData> modelData) : base(modelData)
		{
		}

		public override void ResetToDefaultData()
		{
			// _info is left alone, so a reset keeps the firmware record that was read.
			_backlight.Value = "8";
			_contrast.Value = "5";
			_welcomeLine1.Value = "";
			_welcomeLine2.Value = "";
		}

		protected override void CreateData(params object[] args)
		{
			CreateAndAddConfigurationEntry(out _backlight, "1", "8", "");
			CreateAndAddConfigurationEntry(out _contrast, "2", "5", "");
			CreateAndAddConfigurationEntry(out _welcomeLine1, "3", "", "");
			CreateAndAddConfigurationEntry(out _welcomeLine2, "4", "", "");
			CreateAndAddConfigurationEntry(out _info, "INFO", "", "");
		}
	}
}
