using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Obmelor.Properties;


namespace Obmelor.SYLATO
{
	/// <summary>
	/// Base class for the ModelView data related to the configuration
	/// </summary>
	public abstract class ConfigurationModelView : INotifyPropertyChanged
	{
		/// <summary>
		/// Reference in the DeviceConfiguration asset the configuration items
		/// </summary>
		protected IList<ConfigurationData> _modelData;


		/// <summary>
		/// Create an initialise required underlying objects.
		/// </summary>
		/// <param name="modelData">The original data model.</param>
		/// <param name="args">Arbitrary number of additional user defined data</param>
		public ConfigurationModelView(IList<ConfigurationData> modelData, params object[] args)
		{
			// Stored before CreateData runs, because the entries created there are added to this
			// list.
			_modelData = modelData;

			// This is a virtual call from the base constructor, so the derived constructor body
			// has not run yet and CreateData must take everything it needs from args.
			CreateData(args);
		}


		/// <summary>
		/// Reset all data members back to their default values
		/// </summary>
		public abstract void ResetToDefaultData();


		/// <summary>
		/// Create and initialise data related to the Modelview object
		/// </summary>
		/// <param name="args">Usage defined data (for flexibility)</param>
		protected abstract void CreateData( params object[] args );


		/// <summary>
		/// Get a list of all configuration parameter names used by the child class.
		/// </summary>
		/// <param name="args">list of optional parameters</param>
		/// <returns>Enumerable list of parameter names (case-sensitive)</returns>
		public virtual IEnumerable<string> GetConfigParameterNames( params object[] args ) { return null; }


		/// <summary>
		/// Creates a new configuration entry with the named key and adds it
		/// to the data model.
		/// </summary>
		/// <typeparam name="T">Must be subclass of ConfigurationData</typeparam>
		/// <param name="cfgData">Reference to the object of type T</param>
		/// <param name="name">Unique key to create</param>
		/// <param name="value">Value to assign.</param>
		/// <param name="description">Description to assign</param>
		protected void CreateAndAddConfigurationEntry<T>( out T cfgData,
			string name, string value = "", string description = "" )
			where T : ConfigurationData, new()
		{
			// Create a new Configuration Data object as default value
			T newData = new T();
			newData.Name = name;
			newData.Value = value;
			newData.Description = description;

			// and return it to the caller
			cfgData = newData;

			// Add the default item to the main config data structure
			_modelData.Add(cfgData);
		}


		/// <summary>
		/// Updates the property with the new data
		/// </summary>
		/// <param name="propertyName">Name of the property to be stored</param>
		/// <param name="property">Reference to the property (in the original data)</param>
		/// <param name="value">New data (can be same, or new reference)</param>
		protected void SetConfigurationDataProperty(string propertyName,
			ConfigurationData property, ConfigurationData value)
		{
			// Set the individual property values
			property.Value = value.Value;
			// Name is left as it is, so the entry keeps its key in the model list; only the value
			// and description follow the source.
			property.Description = value.Description;

			// Notify binded parties that we have a change
			OnPropertyChanged(propertyName);
		}


		/// <summary>
		/// Updates the timer configuration property with the new data
		/// </summary>
		/// <param name="propertyName">Name of the timer property to be stored</param>
		/// <param name="property">Reference to the timer configuration property (in the original data)</param>
		/// <param name="value">New timer configuration data (can be same, or new reference)</param>
		protected void SetTimerConfigurationDataProperty( string propertyName,
			TimerConfigurationData property, TimerConfigurationData value )
		{
			// Set the individual property values
			property.ValueSuffix = value.ValueSuffix;
			// Only the suffix and description are copied; the TimerEnabled flags of property are
			// left unchanged.
			property.Description = value.Description;

			// Notify binded parties that we have a change
			OnPropertyChanged( propertyName );
		}

		
		/// <summary>
		/// Retrieve configuration data property from a list of acceptable choices. It can
		/// be expanded to add new default value if they were can be none in the config file
		/// </summary>
		/// <typeparam name="T">Must be subclass of ConfigurationData</typeparam>
		/// <param name="property">Name of the property from the list</param>
		/// <param name="propertyList">List of acceptable propeties</param>
		/// <param name="defaultIndex">If the property is not on the list, use the default index as return value</param>
		/// <returns>Index of the property from the list</returns>
		protected T GetConfigurationDataPropertyFromList<T>(
			T property, List<T> propertyList, int defaultIndex = 0 )
			where T: ConfigurationData
		{
			// Sanity check
			if( property == null )
			{
				// T is a reference type here, so a null property yields null and callers must
				// handle it.
				return default(T);
			}

			// A special case where 'some' items returns empty for the property, we want
			// it to assume it is the first item [default index] in the list
			if( !string.IsNullOrEmpty( propertyList[defaultIndex].Value ) &&
				string.IsNullOrEmpty( property.Value ))
			{
				// Update the configuration data with some default data
				property.Value = propertyList[defaultIndex].Value;
				// Writing the default back into the model means this getter alters the stored
				// configuration, without raising PropertyChanged.
				property.Description = propertyList[defaultIndex].Description;
			}

			// The match on Value is ordinal and case-sensitive; when several list entries share a
			// value, the first one wins.
			T matchingEntry = propertyList.FirstOrDefault( m => string.Equals
				( m.Value, property.Value ));

			if( matchingEntry == null )
			{
				// An unknown stored value maps to the default entry for display only, and the
				// model keeps the unknown string. defaultIndex must be a valid list index, as it
				// is also read above.
				return propertyList[defaultIndex];
			}
			return matchingEntry;
		}
		
		
		/// <summary>
		/// Set an integer property to the configuration model
		/// </summary>
		/// <param name="propertyName">Name of the property</param>
		/// <param name="property">Reference to the original data property</param>
		/// <param name="value">New Value to set</param>
		/// <param name="minVal">Minimum constraint</param>
		/// <param name="maxVal">Maximum constraint</param>
		protected void SetIntProperty( string propertyName,
			ConfigurationData property, int value, int minVal, int maxVal )
		{
			// Validate constraints
			if( value > maxVal )
			{
				// Out-of-range input is clamped, not rejected: with limits 1 and 10, a value of 15
				// stores "10".
				value = maxVal;
			}
			else if( value < minVal )
			{
				value = minVal;
			}

			// Set the individual property values
			property.Value = value.ToString();
			// Raised after clamping so the bound control re-reads and shows the stored value.
			OnPropertyChanged( propertyName );
		}


		/// <summary>
		/// Get Integer value from the model
		/// </summary>
		/// <param name="property">Reference to the property to get</param>
		/// <param name="minVal">Minimum constraint</param>
		/// <param name="maxVal">Maximum constraint</param>
		/// <param name="defaultVal">Value to assign if none exist</param>
		/// <returns>The current value of the integer property</returns>
		protected int GetIntProperty( ConfigurationData property,
			int minVal, int maxVal, int defaultVal = 0 )
		{
			// Invalid in model... Let's assign some default value
			if( string.IsNullOrEmpty( property.Value ))
			{
				// The default is written back into the model, so a read can change the
				// configuration; no PropertyChanged is raised.
				property.Value = defaultVal.ToString();
				return defaultVal;
			}

			// Parse the value
			int val = 0;
			// A failed parse leaves val at 0, which is then clamped: "abc" with limits 1 and 10
			// reads as 1, while the model text stays as it was.
			int.TryParse( property.Value, out val );
			if (val > maxVal)
			{
				val = maxVal;
			}
			else if (val < minVal)
			{
				val = minVal;
			}
			// The clamped value is returned but not written back, so the model keeps out-of-range
			// text until the setter runs.
			return val;
		}

		
		/// <summary>
		/// Set a simple boolean variable to the configuration model
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="property">Reference to the original data property</param>
		/// <param name="value">The new boolean value to set</param>
		/// <param name="trueVal">What do we consider to be true (String)</param>
		/// <param name="falseVal">What do we consider to be false (String)</param>
		protected void SetSimpleBoolProperty( string propertyName, ConfigurationData property,
			bool value, string trueVal, string falseVal )
		{
			// Set the individual property values
			property.Value = value ? trueVal : falseVal;
			OnPropertyChanged( propertyName );
		}

		
		/// <summary>
		/// Get Boolean value from the model
		/// </summary>
		/// <param name="property">Reference to the property to get</param>
		/// <param name="trueVal">What do we consider to be true (String)</param>
		/// <param name="falseVal">What do we consider to be false (String)</param>
		/// <param name="defaultTrueVal">Default value to assign</param>
		/// <returns>The current value of the designated property</returns>
		protected bool GetSimpleBoolProperty(ConfigurationData property,
			string trueVal, string falseVal, bool defaultTrueVal )
		{
			// Case where we might not have the config item
			if( string.IsNullOrEmpty( property.Value ))
			{
				// Same write-back on read as GetIntProperty.
				property.Value = defaultTrueVal ? trueVal : falseVal;
				return defaultTrueVal;
			}

			// The comparison is ordinal and case-sensitive: only an exact trueVal reads as true,
			// while falseVal and any other non-empty text read as false.
			return string.Equals( property.Value, trueVal );
		}


		/// <summary>
		/// Retrieves the time duration from a pair of DateTime value
		/// </summary>
		/// <param name="onTime">The "on/start" time</param>
		/// <param name="offTime">The "off/end" time</param>
		/// <returns>Time duration between 2 given times</returns>
		protected string GetTimerDuration( DateTime onTime, DateTime offTime )
		{
			// Days are dropped; only the Hours and Minutes components reach the format.
			TimeSpan duration = offTime - onTime;

			return string.Format( Resources.TimerDuration,
				duration.Hours, duration.Minutes );
		}
		

		/// <summary>
		/// Set a timer related string property to the configuration model
		/// </summary>
		/// <param name="propertyName">Name of the related property being changed.</param>
		/// <param name="property">The timer property to change</param>
		/// <param name="timerIndex">Which start-end time are we affecting</param>
		/// <param name="value">The new value to set</param>
		/// <param name="adjValue">Another value used to sync the other time of the pair</param>
		/// <param name="enabled">Whether this timer should be "activated" to execute the parameter</param>
		protected void SetTimerStartEndProperties( string propertyName, TimerConfigurationData property,
			int timerIndex, DateTime value, DateTime adjValue, bool enabled )
		{
			// Prepare the on and off time values
			string onTime = ( propertyName.Equals( "OnTime" ) ? value : adjValue ).ToShortTimeString();
			// propertyName picks which end takes value, and adjValue supplies the other end. A
			// name other than "OnTime" or "OffTime" takes both ends from adjValue. Times follow
			// the current culture's short time pattern.
			string offTime = ( propertyName.Equals( "OffTime" ) ? value : adjValue ).ToShortTimeString();

			// '00:00' might not be the best option for default, in case we have a device
			// (such as the PLIO) where the user might want an activity 0-start as default
			// In this model, in such an event the offTime may return empty when the value
			// returned is still '00:00'. So over here we compensate
			offTime = (string.IsNullOrEmpty(offTime)) ? onTime : offTime;

			// So, let us get the data...
			var timerList = property.ValueSuffix.Split(
				new string[] { "," },
				StringSplitOptions.RemoveEmptyEntries ).ToList();

			// Entries are comma separated, e.g. "9:30-11:30/ON", and ValueSuffix must be non-null.
			// When the list is non-empty but shorter than timerIndex, one entry is appended at the
			// end rather than at timerIndex: with 1 stored entry and timerIndex 3, the list grows
			// to 2.
			if (timerList.Count > 0 && timerList.Count < timerIndex)
			{
				// Lets fill in the blanks
				timerList.Add(onTime + "-" + offTime + "/ON");
				// Rejoined without a trailing comma, unlike the append path below.
				property.ValueSuffix = string.Join(",", timerList);
				return;
			}

			// Construct the timer disable and delete functionality
			if (string.IsNullOrEmpty(onTime + offTime))
			{
				property.ValueSuffix = value.ToShortTimeString();
				return;
			}

			// timerIndex is zero-based over non-empty entries. The whole entry is swapped, so
			// whatever state suffix it carried becomes "/ON". Count equal to timerIndex, and an
			// empty list, fall through to the append below; an empty suffix then becomes
			// ",9:30-11:30/ON,", and later splits discard the leading comma.
			if (timerList.Count > timerIndex)
			{
				// All set, let's replace the old one with new data
				timerList[timerIndex] = timerList[timerIndex].Replace(
					timerList[timerIndex],
					onTime + "-" + offTime + "/ON");
				property.ValueSuffix = string.Join(",", timerList);
				return;
			}

			// If it is a new entry then we just append to the end

			property.ValueSuffix += property.ValueSuffix.EndsWith(",") ?
				onTime + "-" + offTime + "/ON," :
				"," + onTime + "-" + offTime + "/ON,";
		}


		/// <summary>
		/// Set a property flag specified by the "number": 1-5 mapping to "ABCDE" identities
		/// </summary>
		/// <param name="propertyName">Name of the related property</param>
		/// <param name="property">The generic shared property</param>
		/// <param name="number">1-5 The identity to set</param>
		/// <param name="set">True to "include" the identity, False to "exlude" it</param>
		protected virtual void SetSharedBoolProperty( string propertyName,
			ConfigurationData property, int number, bool set )
		{
			// The value is one string of identity digits shared by all identities, e.g. "135" for
			// 1, 3 and 5; clearing 3 leaves "15". Value must be non-null when clearing.
			if( set )
			{
				SetSharedDataValue( property, number );
			}
			else
			{
				// Remove the old relationship entry (if any)
				property.Value = property.Value.Replace( number.ToString(), "" );
			}

			// Notify binded parties that we have a change
			OnPropertyChanged( propertyName );
		}


		/// <summary>
		/// Retrieve from the model if the desired flag is set
		/// </summary>
		/// <param name="property">The shared property data</param>
		/// <param name="searchNumber">1-5 The identity mapping to "ABCDE" to find</param>
		/// <returns>True if the designated flag exists</returns>
		protected virtual bool GetSharedBoolProperty(ConfigurationData property, int searchNumber )
		{
			// Case where we might not have the config item
			if( string.IsNullOrEmpty( property.Value ))
			{
				// An empty value means no identity is included.
				return false;
			}

			// Just go search it, default to false
			return property.Value.Contains( searchNumber.ToString() );
		}


		/// <summary>
		/// Set a shared data value (one that might affect multiple properties) formatted as such
		/// 12345 representing input A, B, C, D, E respectively. This function take the data read
		/// from the database, determine if the data we're trying to add is valid, then inserts
		/// accordingly. If the number already exist, this function will ignore it. If it doesn't
		/// currently exist, a new set value will include it.
		/// </summary>
		/// <param name="data">configuration database that is to be set</param>
		/// <param name="number">the number identifier to add into the database</param>
		protected void SetSharedDataValue( ConfigurationData data, int number )
		{
			// Keeps the digits in ascending order. Adding 4 to "135" stops at '5' and gives
			// "1345"; adding 6 finds no larger digit and appends, giving "1356". Only the first
			// character of numberS is compared, so identities are single digits.
			string numberS = number.ToString();
			if( string.IsNullOrEmpty( data.Value ))
			{
				// Care free setting with nothing to compare with
				data.Value = numberS;
				return;
			}
			
			// Check for the validity of the number if it exists [eg. 1-5]
			if( !data.Value.Contains( number.ToString() ))
			{
				// Case where it didn't exist, insert it into proper place
				for( int i = 0; i < data.Value.Length; i++ )
				{
					// Compare and find "insertion point" for the new value
					if( string.Compare( numberS, 0, data.Value, i, 1 ) < 0 )
					{
						// This is the right place, insert the number here
						data.Value = data.Value.Insert( i, numberS );

						// Thus, ending this function
						return;
					}
				}

				// We try another method [in the case where we've reached the end of the for()]
				// as the number may have to be inserted at the end of the string
				data.Value += numberS;
			}
			// else nothing to do, the flag already exists so we just ignore it
		}
		
		
		/// <summary>
		/// Set a string type property related to the name using basic 'set'
		/// </summary>
		/// <param name="propertyName">Name of the related property</param>
		/// <param name="data">Reference to the original data property</param>
		/// <param name="value">Value to be set</param>
		protected void SetPhoneNumberStringProperty(string propertyName, 
			ConfigurationData data, string value )
		{
			// Stored exactly as given, with no formatting or validation.
			data.Value = value;
			OnPropertyChanged( propertyName );
		}


		/// <summary>
		/// Set a timer "enabled" (in device, "on/off") flag data
		/// </summary>
		/// <param name="property">Reference to the original data property</param>
		/// <param name="timerIndex">Which start-end time pair to handle</param>
		/// <param name="value">True on device to be "on"</param>
		protected void SetTimerEnabledProperty( TimerConfigurationData property,
			int timerIndex, bool value )
		{
			// Appropriately set the value to the correct index
			property.TimerEnabled[ timerIndex ] = value;
		}


		/// <summary>
		/// Retrieves the timer "enabled" flag
		/// </summary>
		/// <param name="property">Reference to the original data property</param>
		/// <param name="timerIndex">Which start-end time pair to handle</param>
		/// <returns>The timer enabled flag from configuration model</returns>
		protected bool GetTimerEnabledProperty( TimerConfigurationData property, int timerIndex)
		{
			// timerIndex must lie within TimerEnabled. SetTimerEnabledProperty raises no
			// PropertyChanged, so bound views are not told of the change.
			return property.TimerEnabled[timerIndex];
		}


		/// <summary>
		/// Retrieves the "OnTime" programming of a selected device "timer pair" [1-5].
		/// </summary>
		/// <param name="property">Reference to the original data property</param>
		/// <param name="timerIndex">Which start-end time pair to handle</param>
		/// <returns>The "OnTime" value in string form as DateTime type</returns>
		protected DateTime GetTimerOnTimeProperty(TimerConfigurationData property, int timerIndex)
		{
			// timerIndex is zero-based over non-empty entries, so stray commas do not shift it.
			// The text before '-' is parsed in the current culture: "9:30-11:30/ON" gives 9:30 on
			// today's date.
			var timerList = property.ValueSuffix.Split( new string[] { "," },
				StringSplitOptions.RemoveEmptyEntries).ToList();

			// Convert the device [suffix format] to friendly format
			return Convert.ToDateTime( timerList[timerIndex].Remove( timerList[timerIndex].IndexOf('-') ));
		}


		/// <summary>
		/// Retrieves the "OffTime" programming of a selected device "timer-pair"
		/// </summary>
		/// <param name="property">Reference to the original data property</param>
		/// <param name="timerIndex">Which start-end time pair to handle</param>
		/// <returns>The "OffTime" value in string form as DateTime type</returns>
		protected DateTime GetTimerOffTimeProperty(TimerConfigurationData property, int timerIndex)
		{
			// Drops everything up to the '-', then any trailing '/', 'O' and 'N' characters:
			// "9:30-11:30/ON" gives 11:30.
			var timerList = property.ValueSuffix.Split(
				new string[] { "," },
				StringSplitOptions.RemoveEmptyEntries ).ToList();

			// Convert the device [suffix format] to friendly format
			return Convert.ToDateTime( timerList[ timerIndex ].Remove( 0, timerList[ timerIndex ]
				.IndexOf( '-' ) + 1 ).TrimEnd( new[] { '/', 'O', 'N' } ));
		}


		/// <summary>
		/// Set the "StartEnd" pair to specified index in the timer data property
		/// 1 = Off
		/// 2 = On
		/// 3 = Off
		/// and so forth
		/// </summary>
		/// <param name="propertyName">Name of the related property being changed</param>
		/// <param name="data">The timer property to change</param>
		/// <param name="value">The new value to set</param>
		/// <param name="index">Which start-end time are we affecting</param>
		protected void SetTimerStringProperty( string propertyName, ConfigurationData data,
			string value, int index )
		{
			// String checking
			if( !data.Value.Equals( string.Empty ))
			{
				// Break down the data configuration into chuncks - now with "array"
				var timerList = data.Value.Split(
					new string[] { "," }, StringSplitOptions.RemoveEmptyEntries ).ToList();

				// Begin replacing the appropriate piece of the timer
				// "9:30-11:30/ON" [the gibberish is /ON if the state is on]
				var builder = new StringBuilder( timerList[index] );
				// data.Value must be non-null, and index must fall within the entry list.
				string timerEntry = timerList[index];

				// A value containing "/ON" replaces everything after '-'; any other value replaces
				// everything before it. With "9:30-11:30/ON", "12:00/ON" gives "9:30-12:00/ON" and
				// "10:00" gives "10:00-11:30/ON". The result is rejoined with a trailing comma.
				if (value.Contains("/ON"))
				{
					// Locate "-"
					int dashIndex = timerEntry.IndexOf('-');

					// Remove the old "ON" format timer
					builder.Remove(dashIndex + 1, timerEntry.Length - dashIndex - 1);

					// Now add the (just enabled) value to the back of the string
					builder.Append(value);
				}
				else
				{
					// Remove all characters until before the "-"
					builder.Remove(0, timerList[index].IndexOf('-'));

					// Now add the (just enabled) value to the front of the string
					builder.Insert(0, value);
				}

				// Return the passed arguments
				timerList[index] = builder.ToString();

				timerList.ForEach( x => x += ",");

				// Assign the new configuration value based on the model
				data.Value = string.Join( ",", timerList ) + ",";
			}
			else
			{
				// The string is empty, we can do anything without concequence
				data.Value = value;
			}
		}
		

		/// <summary>
		/// Set a generic string type property related to the name
		/// </summary>
		/// <remarks>called when the view updates data</remarks>
		/// <param name="propertyName">Name of the related property</param>
		/// <param name="data">Reference to the original data property</param>
		/// <param name="value">Value to be set</param>
		protected void SetStringProperty(string propertyName, ConfigurationData data, string value )
		{
			data.Value = value;
			OnPropertyChanged( propertyName );
		}


		/// <summary>
		/// INotifyPropertyChanged general notification
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// INotifyPropertyChanged notification
		/// </summary>
		/// <param name="name">The property name that has changed its value</param>
		protected void OnPropertyChanged( string name )
		{
			// Copied to a local so that a handler removed between the null check and the call
			// cannot cause a null invocation.
			var handler = PropertyChanged;
			if( handler != null )
			{
				// Raised synchronously, so bound controls re-read before the setter returns.
				handler( this, new PropertyChangedEventArgs( name ));
			}
		}
	}
}
