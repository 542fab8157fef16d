/*
 * Provides a configuration tab for administrator settings: a user control binds its grid, numeric
 * boxes, track bar and combo box to a model view built from the device's configuration entries.
 * The model view's CreateData builds the LN entries, five administrator rows and the ADF, TST, SL
 * and TSTT entries, which the control's widgets then edit through binding sources. The control's
 * layout follows the main controller's remote mode, and its pin-code column follows the model
 * view's global notification flag. The read and send buttons ask for confirmation before passing a
 * parameter list to the main controller.
 */
using System.Windows.Forms;
using Obmelor.Utilities;
using Obmelor.SYLATO;

namespace Obmelor.SYLATO
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    

    public partial class AdministrationView : UserControl, IConfigurationControl
    {
        readonly MainController _mainController = MainController.Instance as MainController;
        AdministrationModelView mv;
        /// <summary>
        /// Holds the two binding sources in the order they are added in the constructor: model view
        /// first, then the administrator list.
        /// </summary>
        readonly List<BindingSource> _bindings = new List<BindingSource>();

        public string TabName
        {
            get { return Properties.Resources.Administration; }
        }

        public IList<BindingSource> Bindings
        {
            get
            {
                // Returns a read-only wrapper, so callers cannot add or remove binding sources.
                return _bindings.AsReadOnly();
            }
        }

        ConfigurationPresenter _presenter;
        readonly bool _showInput2;
        readonly bool _showLogFull;
        readonly bool _extendedModel;
        bool _adminNotification;

        /// <summary>
        /// The four flags decide which grid columns are visible and are passed on to every model
        /// view this control creates.
        /// </summary>
        public AdministrationView( DeviceConfiguration model, bool showInput2, bool showLogFull, bool adminNotification, bool extendedModel = false )
        {
            // Must run first, because the columns and binding sources used below are created
            // there.
            InitializeComponent();

            _bindings.Add( administrationModelViewBindingSource );
            _bindings.Add( administratorsBindingSource );

            // These fields are set before the presenter is built because CreateModelView reads
            // them.
            _showInput2 = showInput2;
            _showLogFull = showLogFull;
            _extendedModel = extendedModel;
            _adminNotification = adminNotification;

            activityInput2DataGridViewCheckBoxColumn.Visible = showInput2;
            fullLogDataGridViewCheckBoxColumn.Visible = showLogFull;

            _presenter = new ConfigurationPresenter( model, this );

            _mainController.PropertyChanged += _mainController_PropertyChanged;
            clipNotificationDataGridViewCheckBoxColumn.Visible = extendedModel;
            pinCodeNotificationDataGridViewCheckBoxColumn.Visible = adminNotification;
            // Applies the layout for the current remote mode once; later changes arrive through
            // _mainController_PropertyChanged.
            WindowStyle();
        }

        /// <summary>
        /// Chooses the remote or local layout for the table panel from the controller's
        /// RemoteModeEnabled flag; the early return keeps only one of the two from being applied.
        /// </summary>
        private void WindowStyle()
        {
            if( _mainController.RemoteModeEnabled )
            {
                AdministrationAppereance.RemoteWindow( tableLayoutPanel1 );
                return;
            }
            AdministrationAppereance.LocalWindow( tableLayoutPanel1 );
        }

        public void RefreshView()
        {
            Refresh();
        }

        /// <summary>
        /// Builds a fresh model view from the given entries and makes it the data source for both
        /// binding sources and the combo box, then returns it.
        /// </summary>
        public ConfigurationModelView CreateModelView( IList<ConfigurationData> model )
        {
            mv = new AdministrationModelView( model, _showInput2, _showLogFull, _extendedModel, _adminNotification );
            mv.PropertyChanged += Mv_PropertyChanged;
            administrationModelViewBindingSource.DataSource = mv;
            administratorsBindingSource.DataSource = mv.Administrators;
            // The combo box lists the shared static options; its SelectedItem is bound to
            // RemoteProgramOption, so that getter has to return an item from this same list.
            comboBoxRemoteProgram.DataSource = AdministrationModelView.RemoteProgramOptions;

            return mv;
        }

        /// <summary>
        /// Shows or hides the pin-code column when the model view reports a change of the global
        /// notification entry.
        /// </summary>
        private void Mv_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            if( e.PropertyName.Equals( "GlobalPinCodeNotif" ) )
            {
                _adminNotification = mv.GlobalNotifEnabled;
                pinCodeNotificationDataGridViewCheckBoxColumn.Visible = _adminNotification;
            }
        }

        /// <summary>
        /// Asks before reading; the query names four parameters in one semicolon-delimited string,
        /// and the operation gets an empty first argument and "TN5" as its check id.
        /// </summary>
        private void buttonReadAdmin_Click( object sender, EventArgs e )
        {
            string checkId = "TN5";
            string parameterNames = ";PPA;PSL;PLN;PTN;";

            if( MessageBoxHelper.ConfirmRemoteRead() )
            {
                var operation = new DeviceConnector.SmsReadOperation( "", parameterNames, checkId );
                _mainController.ReadConfiguration( operation );
            }
        }

        /// <summary>
        /// Sends the names from GetConfigParameterNames only after the user confirms.
        /// </summary>
        private void buttonSendAdmin_Click( object sender, EventArgs e )
        {
            if( MessageBoxHelper.ConfirmRemoteSend() )
            {
                var names = mv.GetConfigParameterNames();
                _mainController.SendConfiguration( names, false );
            }
        }

        /// <summary>
        /// Re-applies the layout whenever the controller's remote mode changes.
        /// </summary>
        private void _mainController_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            if( e.PropertyName.Equals( "RemoteModeEnabled" ) )
            {
                WindowStyle();
            }
        }
    }

    /// <summary>
    /// Wraps the administration entries of a device configuration as bindable properties, with
    /// integer properties held inside fixed bounds.
    /// </summary>
    public class AdministrationModelView : ConfigurationModelView
    {
        public List<SimpleConfigurationData> LnParameters
        {
            get { return _lnParameters; }
        }

        /// <summary>
        /// Holds LN1 to LN6 or LN7 in order, then LNN when a NOTF entry exists; CreateData removes
        /// indices 1 and 5 from the model data by position.
        /// </summary>
        readonly List<SimpleConfigurationData> _lnParameters = new List<SimpleConfigurationData>();
        SimpleConfigurationData _autoCall;
        SimpleConfigurationData _autoTest;
        /// <summary>
        /// Shared by every instance and filled once by the static constructor.
        /// </summary>
        static readonly List<SimpleConfigurationData> _remoteProgramOptions;

        [TypeConverter( typeof(ConfigurationDataExpandableObjectConverter) )]
        public SimpleConfigurationData GetAutoCall
        {
            get { return _autoCall; }
        }
        /// <summary>
        /// Bounds 0 and 1000 match the Maximum of the bound numeric box.
        /// </summary>
        public int AutoCall
        {
            get { return GetIntProperty( _autoCall, 0, 1000 ); }
            set { SetIntProperty( "AutoCall", _autoCall, value, 0, 1000 ); }
        }

        [TypeConverter( typeof(ConfigurationDataExpandableObjectConverter) )]
        public SimpleConfigurationData GetAutoTest
        {
            get { return _autoTest; }
        }
        public static IEnumerable<ConfigurationData> RemoteProgramOptions
        {
            get { return _remoteProgramOptions.AsReadOnly(); }
        }
        public int AutoTest
        {
            get { return GetIntProperty( _autoTest, 0, 1000 ); }
            set { SetIntProperty( "AutoTest", _autoTest, value, 0, 1000 ); }
        }
        /// <summary>
        /// Maps the SL entry onto one of the six static options, and writes the chosen option back
        /// into the SL entry.
        /// </summary>
        public ConfigurationData RemoteProgramOption
        {
            get { return GetConfigurationDataPropertyFromList( _securityLevel, _remoteProgramOptions ); }
            set { SetConfigurationDataProperty( "RemoteProgramOption", _securityLevel, value ); }
        }
        SimpleConfigurationData _securityLevel;

        [TypeConverter( typeof(ConfigurationDataExpandableObjectConverter) )]
        public SimpleConfigurationData GetTestSmsSendingTime
        { get { return _testSmsSendingTime; } }
        /// <summary>
        /// Bounds 0 and 23 are passed, giving a whole hour of the day.
        /// </summary>
        public int TestSmsSendingTime
        {
            get { return GetIntProperty( _testSmsSendingTime, 0, 23 ); }
            set { SetIntProperty( "TestSmsSendingTime", _testSmsSendingTime, value, 0, 23 ); }
        }

        SimpleConfigurationData _testSmsSendingTime;

        PinCodeNotifParameter _globalPinCodeNotif;
        /// <summary>
        /// Compares against "1"; it is read from Mv_PropertyChanged, which only runs when a NOTF
        /// entry was found in CreateData.
        /// </summary>
        public bool GlobalNotifEnabled
        {
            get { return _globalPinCodeNotif.Value == "1"; }
        }

        public BindingList<AdministratorData> Administrators { get; set; }

        /// <summary>
        /// Builds six options, all named "SL", with values "0" to "5" and descriptions from the
        /// resources.
        /// </summary>
        static AdministrationModelView()
        {
            _remoteProgramOptions = new List<SimpleConfigurationData>
                                    {
                                        new SimpleConfigurationData
                                        {
                                            Name = "SL",
                                            Value = "0",
                                            Description = Properties.Resources.Anyone
                                        },
                                        new SimpleConfigurationData
                                        {
                                            Name = "SL",
                                            Value = "1",
                                            Description = Properties.Resources.Administrator1
                                        },
                                        new SimpleConfigurationData
                                        {
                                            Name = "SL",
                                            Value = "2",
                                            Description = Properties.Resources.Administrator1And2
                                        },
                                        new SimpleConfigurationData
                                        {
                                            Name = "SL",
                                            Value = "3",
                                            Description = Properties.Resources.Administrator12And3
                                        },
                                        new SimpleConfigurationData
                                        {
                                            Name = "SL",
                                            Value = "4",
                                            Description = Properties.Resources.Administrator123And4
                                        },
                                        new SimpleConfigurationData
                                        {
                                            Name = "SL",
                                            Value = "5",
                                            Description = Properties.Resources.AllAdministrators
                                        }
                                    };
        }

        public AdministrationModelView( IList<ConfigurationData> modelData, bool showInput2, bool showLogFull, bool extendedModel, bool showCodeNotification )
            : base( modelData, showInput2, showLogFull, extendedModel, showCodeNotification )
        {
        }

        /// <summary>
        /// Clears every LN value to an empty string, resets each administrator row, and sets ADF,
        /// TST and SL to "0".
        /// </summary>
        public override void ResetToDefaultData()
        {
            foreach( var item in _lnParameters )
                item.Value = "";
            foreach( var item in Administrators )
                item.ResetToDefaultData();

            _autoCall.Value = "0";
            _autoTest.Value = "0";
            _securityLevel.Value = "0";
        }

        /// <summary>
        /// The first two arguments say whether input 2 and the full log are shown; the third, when
        /// true, gives seven LN entries instead of six.
        /// </summary>
        protected override void CreateData( params object[] args )
        {
            var showInput2 = ( bool )args[0];
            var showLogFull = ( bool )args[1];
            int lnCount = (( bool )args[2]) ? 7 : 6;
            // The NOTF entry, when present, must be a PinCodeNotifParameter, since the direct cast
            // below throws otherwise.
            ConfigurationData globalCodeNotif = _modelData.FirstOrDefault( x => x.Name.Equals( "NOTF" ) );

            if( globalCodeNotif != null )
            {
                _globalPinCodeNotif = ( PinCodeNotifParameter )globalCodeNotif;
                // Forwarded as a "GlobalPinCodeNotif" change so the view can update its pin-code
                // column.
                _globalPinCodeNotif.PropertyChanged += _globalPinCodeNotif_PropertyChanged;
            }
            SimpleConfigurationData ln;
            const string lnPattern = "LN{0}";
            Administrators = new BindingList<AdministratorData>();

            // With lnCount 6 this loop makes LN1 to LN6 at indices 0 to 5; with 7 it adds LN7 at
            // index 6.
            for( var i = 1; i < lnCount + 1; ++i )
            {
                var lnName = String.Format( lnPattern, i );
                CreateAndAddConfigurationEntry( out ln, lnName );
                _lnParameters.Add( ln );
            }
            
            if( globalCodeNotif != null )
            {
                // LNN is only created when a NOTF entry exists, and sits after the last numbered
                // LN.
                CreateAndAddConfigurationEntry( out ln, "LNN" );
                _lnParameters.Add( ln );
            }

            // Index 1 is LN2 and index 5 is LN6; they leave the model data but stay in
            // _lnParameters and so in GetConfigParameterNames.
            if( !showInput2 )
            {
                _modelData.Remove( _lnParameters[1] );
            }
            if( !showLogFull )
            {
                _modelData.Remove( _lnParameters[5] );
            }

            // There are always five administrator rows, numbered 1 to 5, whatever
            // lnCount is. Each row gets the whole LN list and the model data.
            for( var i = 1; i < 6; ++i )
            {
                Administrators.Add( new AdministratorData( i, _lnParameters, _modelData ) );
            }
            // These four entries are created after the administrator rows and start at "0".
            CreateAndAddConfigurationEntry( out _autoCall, "ADF", "0" );
            CreateAndAddConfigurationEntry( out _autoTest, "TST", "0" );
            CreateAndAddConfigurationEntry( out _securityLevel, "SL", "0" );
            CreateAndAddConfigurationEntry( out _testSmsSendingTime, "TSTT", "0" );

        }

        private void _globalPinCodeNotif_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            OnPropertyChanged( "GlobalPinCodeNotif" );
        }

        /// <summary>
        /// Lists ADF, TST, SL and TSTT, then each LN name, then each row's AdminNumberCfg name; for
        /// example, six LN entries without NOTF give 4 + 6 + 5 = 15 names, and seven with NOTF give
        /// 4 + 8 + 5 = 17.
        /// </summary>
        public override IEnumerable<string> GetConfigParameterNames( params object[] args )
        {
            var names = new List<string> { _autoCall.Name, _autoTest.Name, _securityLevel.Name, _testSmsSendingTime.Name };
            names.AddRange( _lnParameters.Select( x => x.Name ) );
            names.AddRange( Administrators.Select( x => x.AdminNumberCfg.Name ) );

            return names;
        }
    }
}
