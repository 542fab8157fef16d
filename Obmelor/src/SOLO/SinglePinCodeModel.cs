/*
 * Wraps one PIN configuration entry, named "PIN" followed by its number, and exposes its code,
 * user name and admin-notification flag as bindable properties for a table row. CreateData
 * registers the entry in the shared model data and then resets it. A stored value of "0" means no
 * code and is shown as an empty string, while the setter strips leading zeros, so the two
 * directions stay consistent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Obmelor.SYLATO;
using Obmelor.IO;

namespace Obmelor.SOLO
{
    public class SinglePinCodeModel : ConfigurationModelView
    {
        #region Properties

        public int Number { get; set; }

        public PinCodeData DataCfg { get { return _data; } }
        public string Name { get { return _data.Name; } }
        public string UserName
        {
            get { return _data.Description; }
            set
            {
                _data.Description = value;
                OnPropertyChanged("UserName");
            }
        }
        public bool AdminNotification
        {
            // Only "1" reads as enabled; null, "", "0" or any other value reads as false.
            get { if (_data.NotificationEnabled == null)
                return false;
            if (_data.NotificationEnabled.Equals("1"))
                return true;
            return false;
            }
            set
            {
                _data.NotificationEnabled = value ? "1" : "0";
                OnPropertyChanged("AdminNotification");
            }
        } 
        public string PinCode { get { if (_data.Value == "0")
            return string.Empty;
            return _data.Value; } set
            {
                if (value == null)
                    value = "";
                // Leading zeros are stripped: "0042" becomes "42", and "000" becomes "".
                value = value.TrimStart('0');
                SetStringProperty("PinCode",_data,value);
            } 
        }

        #endregion

        #region Member variables

        /// <summary>
        /// Decides whether a reset writes the notification flag "0"; when false, a reset leaves the
        /// flag as it is.
        /// </summary>
        private bool _showAdminNotif;
        private PinCodeData _data; 

        #endregion

        #region Constructor

        public SinglePinCodeModel(IList<ConfigurationData> model, int number, bool showNotifToAdmin) : base(model, number, showNotifToAdmin)
        { }

        #endregion

        #region Protected methods

        protected override void CreateData(params object[] args)
        {
            Number = (int)args[0];
            _showAdminNotif = (bool)args[1];

            CreateAndAddConfigurationEntry(out _data, string.Format("PIN{0}", Number), "", "");

            ResetToDefaultData();
        }

        #endregion

        #region Public methods

        public void ResetCodeNotif()
        {
            // Writes "", which AdminNotification reads as false, unlike the "0" that a reset
            // writes.
            _data.NotificationEnabled = "";
        }

        public override void ResetToDefaultData()
        {
            _data.Value = "0";
            _data.Description = "";

            if (_showAdminNotif)
            {
                _data.NotificationEnabled = "0";
            }
        }

        public override IEnumerable<string> GetConfigParameterNames(params object[] args)
        {
            // A row adds no parameter names of its own.
            return Enumerable.Empty<string>();
        }

        #endregion
    }
}
