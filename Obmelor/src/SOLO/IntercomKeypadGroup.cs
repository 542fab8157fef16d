using System.Collections.Generic;
using Obmelor.SYLATO;

namespace Obmelor.SOLO
{
	/// <summary>
	/// One keypad group of the intercom: the number it calls (KPA), the output it opens (KPO) and,
	/// on a keypad with a display, the name shown for it (KPN)
	/// </summary>
	public class IntercomKeypadGroup : ConfigurationModelView
	{
		private PhoneNumberConfigurationData _callNumber1;
		private SimpleConfigurationData _output;
		private SimpleConfigurationData _lcdName;

		public int GroupNumber { get; private set; }

		public ConfigurationData CallNumber1Cfg { get { return _callNumber1; } }
		public string CallNumber1
		{
			get { return _callNumber1.Value; }
			set { SetPhoneNumberStringProperty("CallNumber1", _callNumber1, value); }
		}

		/// <summary>
		/// The device has two outputs; the presenter refuses imported values above 2.
		/// </summary>
		public ConfigurationData OutputCfg { get { return _output; } }
		public int Output
		{
			get { return GetIntProperty(_output, 1, 2, 1); }
			set { SetIntProperty("Output", _output, value, 1, 2); }
		}

		/// <summary>
		/// Null without display support, so an export leaves the column out.
		/// </summary>
		public ConfigurationData LcdNameCfg { get { return _lcdName; } }
		public string LcdName
		{
			get { return _lcdName == null ? "" : _lcdName.Value; }
			set
			{
				if (_lcdName != null)
				{
					SetStringProperty("LcdName", _lcdName, value);
				}
			}
		}

		public IntercomKeypadGroup(IList<ConfigurationData> modelData, int groupNumber, bool lcdSupport)
			: base(modelData, groupNumber, lcdSupport)
		{
		}

		public override void ResetToDefaultData()
		{
			_callNumber1.Value = "";
			_output.Value = "1";
			if (_lcdName != null)
			{
				_lcdName.Value = "";
			}
		}

		/// <summary>
		/// Args are (groupNumber, lcdSupport). Runs from the base constructor, so GroupNumber is set
		/// here rather than in the constructor body.
		/// </summary>
		protected override void CreateData(params object[] args)
		{
			GroupNumber = (int)args[0];
			bool lcdSupport = (bool)args[1];

			CreateAndAddConfigurationEntry(out _callNumber1, string.Format("KPA{0}", GroupNumber), "", "");
			CreateAndAddConfigurationEntry(out _output, string.Format("KPO{0}", GroupNumber), "1", "");
			if (lcdSupport)
			{
				CreateAndAddConfigurationEntry(out _lcdName, string.Format("KPN{0}", GroupNumber), "", "");
			}
		}

		public override IEnumerable<string> GetConfigParameterNames(params object[] args)
		{
			var names = new List<string> { _callNumber1.Name, _output.Name };
			if (_lcdName != null)
			{
				names.Add(_lcdName.Name);
			}
			return names;
		}
	}
}
