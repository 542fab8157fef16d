namespace Obmelor.SYLATO
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;

	/// <summary>
	/// Modelview for the administrator tab. This class handles everything about formatting
	/// data related to administrators into proper format for Alpha V5 GenericSMSWare and return
	/// these data to caller upon request
	/// </summary>
	public class AdministratorData : ConfigurationModelView
	{
		/// <summary>
		/// This is the only entry this class creates; the others are shared LN entries that other
		/// administrators also read and write.
		/// </summary>
		private PhoneNumberConfigurationData _adminNumber;
		private ConfigurationData _activityInput1;
		private ConfigurationData _activityInput2;
		private ConfigurationData _periodicTest;
		private ConfigurationData _lowCreditAlert;
		private ConfigurationData _notAuthorisedCall;
		private ConfigurationData _fullLog;
		private ConfigurationData _clipNotification;
		private ConfigurationData _pinCodeNotification;

		/// <summary>
		/// Gets administrator number.
		/// Administrator number must be assigned to a constructor in order to work
		/// </summary>
		public int Number { get; private set; }

		/// <summary>
		/// Simple config data
		/// </summary>
		public SimpleConfigurationData AdminNumberCfg
		{
			get { return _adminNumber; }
		}

		/// <summary>
		/// Stores the Administrator phone number property.
		/// </summary>
		public string AdministratorNumber
		{
			get
			{
				return _adminNumber.Value;
			}
			set
			{
				SetPhoneNumberStringProperty( "AdministratorNumber", _adminNumber, value );
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the administrator is linked to input 1.
		/// </summary>
		public bool ActivityInput1
		{
			get
			{
				// True when this administrator's digit appears in the shared LN value, e.g. Number
				// 3 in "135".
				return GetSharedBoolProperty( _activityInput1, Number );
			}
			set
			{
				// This edits a value shared with other administrators, but only this instance
				// raises PropertyChanged.
				SetSharedBoolProperty( "ActivityInput1", _activityInput1, Number, value );
			}
		}


		/// <summary>
		/// Gets or sets a value indicating whether the administrator is linked to input 2.
		/// </summary>
		public bool ActivityInput2
		{
			get
			{
				return GetSharedBoolProperty( _activityInput2, Number );
			}
			set
			{
				SetSharedBoolProperty( "ActivityInput2", _activityInput2, Number, value );
			}
		}


		/// <summary>
		/// Gets or sets a value indicating whether this instance is
		/// periodic test activated.
		/// </summary>
		public bool PeriodicTest
		{
			get
			{
				return GetSharedBoolProperty( _periodicTest, Number );
			}
			set
			{
				SetSharedBoolProperty( "PeriodicTest", _periodicTest, Number, value );
			}
		}


		/// <summary>
		/// Gets or sets a value indicating whether the administrator is
		/// to receive SMS when low on credit.
		/// </summary>
		public bool LowCreditAlert
		{
			get
			{
				return GetSharedBoolProperty( _lowCreditAlert, Number );
			}
			set
			{
				SetSharedBoolProperty( "LowCreditAlert", _lowCreditAlert, Number, value );
			}
		}


		/// <summary>
		/// Gets or sets a value indicating whether the administrator
		/// will get SMS if the device received NOT AUTHORISED call.
		/// </summary>
		public bool NotAuthorisedCall
		{
			get
			{
				return GetSharedBoolProperty( _notAuthorisedCall, Number );
			}
			set
			{
				SetSharedBoolProperty( "NotAuthorisedCall", _notAuthorisedCall, Number, value );
			}
		}


		/// <summary>
		/// Gets or sets a value indicating whether the administration
		/// will get SMS OK / pass for certain devices (Protector Line I, II, III)
		/// </summary>
		public bool FullLog
		{
			get
			{
				return GetSharedBoolProperty( _fullLog, Number );
			}
			set
			{
				SetSharedBoolProperty( "FullLog", _fullLog, Number, value );
			}
		}


		/// <summary>
		/// Enable the Caller ID notification
		/// </summary>
		public bool ClipNotification
		{
			get
			{
				return GetSharedBoolProperty( _clipNotification, Number );
			}
			set
			{
				SetSharedBoolProperty( "ClipNotification", _clipNotification, Number, value );
			}
		}

		/// <summary>
		/// Enable the login Pin Code notification
		/// </summary>
		public bool PinCodeNotification
		{
			get
			{
				return GetSharedBoolProperty( _pinCodeNotification, Number );
			}
			set
			{
				SetSharedBoolProperty( "PinCodeNotification", _pinCodeNotification, Number, value );
			}
		}

		/// <summary>
		/// Create the config model with predefined values.
		/// </summary>
		/// <param name="number">The indentity [1-5] of these objects</param>
		/// <param name="lnParameters">List of SimpleConfigurationData to use as our targets/sources</param>
		/// <param name="modelData">Reference data to original model</param>
		public AdministratorData( int number, List<SimpleConfigurationData> lnParameters,
			IList<ConfigurationData> modelData )
			: base( modelData, number, lnParameters )
		{
		}


		/// <summary>
		/// Reset all administrator internal format data to default this class
		/// </summary>
		public override void ResetToDefaultData()
		{
			// [AlphaV5]<#> gets the "N" value in the ModelView
			_adminNumber.Value = "";
			// Only the TN entry is cleared, and the shared LN flags keep their digits. No
			// PropertyChanged is raised, so the view picks up the change when the presenter
			// resumes its bindings.
			_adminNumber.Description = "";
		}

		/// <summary>
		/// Populate administrator related member variables with data from
		/// the DeviceConfiguration model
		/// </summary>
		/// <param name="args">Arbitrary extra information</param>
		protected override void CreateData( params object[] args )
		{
			// This runs inside the base constructor, which is why Number is assigned here. args
			// follow the order passed to base: number first, the LN list second. Each construction
			// adds a new "TN<number>" entry, e.g. "TN2" for administrator 2, so two instances with
			// the same number add the key twice.
			int number = (int)args[0];
			
			// This is the lnParameters from AdministratorTool
			// This is a subset taken from "lnParameters"
			var lnParameterSubset = args[1] as List<SimpleConfigurationData>;

			// We will create the TN always
			// We will format it into "TN#" where # is the administrator number 1-5
			string numString = string.Format("TN{0}", number);

			// Create the setting anyway
			CreateAndAddConfigurationEntry<PhoneNumberConfigurationData>( out _adminNumber,
				numString, "", "" );

			// Set the local number if not at default
			Number = number;

			// The lNParameter list will contained "verified" LN pointers (and nothing more)
			// Or if no LN entries are appropriate, then the defaults are passed instead
			_activityInput1 = lnParameterSubset[0];
			// The subset must hold at least six entries in this fixed order: input 1, input 2,
			// periodic test, low credit, not authorised call, full log.
			_activityInput2 = lnParameterSubset[1];
			_periodicTest = lnParameterSubset[2];
			_lowCreditAlert = lnParameterSubset[3];
			_notAuthorisedCall = lnParameterSubset[4];
			_fullLog = lnParameterSubset[5];

			// Some of those might not initially available
			var entryLn7 = lnParameterSubset.Find(x => x.Name.Equals("LN7"));

			// When no LN7 entry is supplied, _clipNotification stays null and the ClipNotification
			// accessors cannot be used.
			if (entryLn7 != null)
			{
				_clipNotification = entryLn7;
			}
			
			// Pin code notification
			var entryLNN = lnParameterSubset.Find( x => x.Name.Equals( "LNN" ));
			// Likewise, without an LNN entry the PinCodeNotification accessors cannot be used.
			if (entryLNN != null)
			{
				_pinCodeNotification = entryLNN;
			}
		}


		/// <summary>
		/// This class only handles the administrators configuration
		/// </summary>
		/// <param name="args">not used</param>
		/// <returns>an enumerated list of all parameter names configuration</returns>
		public override IEnumerable<string> GetConfigParameterNames( params object[] args )
		{
			// Returns null rather than an empty sequence, so callers must check before
			// enumerating.
			return null;
		}
	}
}
