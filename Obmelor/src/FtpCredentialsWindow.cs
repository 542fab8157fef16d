/*
 * A dialog that collects a remote phone number, a user name and a password and, outside SMS mode,
 * a cellular provider's APN settings, then saves them to the application settings. The constructor
 * fills the fields from saved settings and, outside SMS mode, builds the provider list that backs
 * the combo box. Every text or selection change reruns ValidateControls to enable or disable the
 * confirm button, and picking a provider copies its values into the APN fields. Confirming records
 * the number in the phone list and settings and closes with DialogResult.OK, after which the
 * caller reads RemotePhoneNo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Obmelor.Properties;
using Obmelor.Utilities;

namespace Obmelor
{
    public partial class FtpCredentialsWindow : Form
    {
        /// <summary>
        /// Set only by a successful confirm; it stays null if the dialog is cancelled.
        /// </summary>
        private string _remotePhoneNo;
        private Protocol _protocol;

        public CellularProvider _provider;
        /// <summary>
        /// The list is indexed in step with the combo box, so an index from comboBox1 selects the
        /// matching entry here.
        /// </summary>
        public List<CellularProvider> Providers = new List<CellularProvider>();
        public FtpCredentialsWindow(Protocol protocol)
        {
            InitializeComponent();
            _protocol = protocol;

            var autoComplete = new AutoCompleteStringCollection();
            // Numbers confirmed earlier become suggestions as the user types.
            foreach (string number in PhoneLister.PhoneNumberList)
            {
                autoComplete.Add(number);
            }
            
            textBoxPhoneNumber.AutoCompleteCustomSource = autoComplete;
            textBoxPhoneNumber.AutoCompleteSource = AutoCompleteSource.CustomSource;
            textBoxPhoneNumber.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            
            textBoxPhoneNumber.Text = Settings.Default.RemotePhoneNumber;
            textBoxUser.Text = Settings.Default.FtpUser;
            textBoxPassword.Text = Settings.Default.FtpPass;

            if (protocol == Protocol.SMS)
            {
                // SMS mode needs only the number, so the window is shrunk to 140 pixels high.
                Height = 140;
                buttonConfirm.Text = Properties.Resources.Proceed;
            }
            else
            {
                buttonConfirm.Text = Properties.Resources.Proceed;
                Text = Properties.Resources.FtpInitSmsWindowTitle;
                // Entry 0 is a prompt, not a provider. ValidateControls rejects index 0, so a real
                // entry must be picked.
                Providers.Add(new CellularProvider(Properties.Resources.SelectCellularDataProvider, "", "", ""));
                Providers.Add(new CellularProvider("AT&T","wap.cingular","wap","cingular1"));
                Providers.Add(new CellularProvider("T-Mobile", "epc.tmobile.com", "", ""));
                // The last entry is the editable one and starts from the previously saved APN
                // values, so a custom setup comes back the next time the dialog opens.
                Providers.Add(new CellularProvider(Properties.Resources.Other, Properties.Settings.Default.Apn, Properties.Settings.Default.IspUser, Properties.Settings.Default.IspPass));
                _provider = Providers[0];
                comboBox1.DataSource = Providers;
                // A saved index beyond the list falls back to the prompt. With four entries the
                // last index is 3, so a saved 5 gives 0.
                if (comboBox1.Items.Count-1 < Properties.Settings.Default.IspSelected)
                    comboBox1.SelectedIndex = 0;
                else
                    comboBox1.SelectedIndex = Properties.Settings.Default.IspSelected;

            }
        }

        private void textBoxPhoneNumber_KeyPress(object sender, KeyPressEventArgs e)
        {         
            // Control keys such as Backspace, digits, '.' and '+' pass through; any other key is
            // marked handled and dropped.
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || (e.KeyChar == '.' || e.KeyChar == '+')))
            {
                e.Handled = true;
            }
        }

        public string RemotePhoneNo
        {
            get
            {
                return _remotePhoneNo;
            }
        }

        private void textBoxPhoneNumber_TextChanged(object sender, EventArgs e)
        {
            buttonConfirm.Enabled = ValidateControls();
        }

        /// <summary>
        /// SMS mode needs only a non-empty number. Otherwise the number, user, password and APN
        /// fields must all be filled and an entry other than the prompt chosen; the ISP user and
        /// password may stay empty.
        /// </summary>
        private bool ValidateControls()
        {
            if (_protocol == Protocol.SMS)
            {
                return (textBoxPhoneNumber.TextLength > 0);   
            }
            else
            {
                return (textBoxPhoneNumber.TextLength > 0 && textBoxUser.TextLength > 0 && textBoxPassword.TextLength>0 && textBoxApn.TextLength > 0 && comboBox1.SelectedIndex>0);  
            }
        }
       
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonConfirm_Click(object sender, EventArgs e)
        {
            // A single character can enable the button, so this is a second check: fewer than
            // three characters shows an error and leaves the dialog open.
            if (textBoxPhoneNumber.TextLength >= 3)
            {
                _remotePhoneNo = textBoxPhoneNumber.Text;
                PhoneLister.SaveXml(_remotePhoneNo);
                DialogResult = DialogResult.OK;
                
                Properties.Settings.Default.RemotePhoneNumber = _remotePhoneNo;
                Properties.Settings.Default.FtpUser = textBoxUser.Text;
                Properties.Settings.Default.FtpPass = textBoxPassword.Text;
                // SMS mode fills no provider, so the saved provider and its values stay.
                if (_protocol != Protocol.SMS)
                {
                    Properties.Settings.Default.Apn = textBoxApn.Text;
                    Properties.Settings.Default.IspUser = textBoxISPUser.Text;
                    Properties.Settings.Default.IspPass = textBoxISPPass.Text;
                    Properties.Settings.Default.IspSelected = comboBox1.SelectedIndex;
                }
                // Settings are written only here, so cancelling leaves the stored values
                // untouched.
                Properties.Settings.Default.Save();
                
                Close();
            }
            else
            {
                MessageBox.Show(Properties.Resources.PleaseEnterAValidPhoneNumber, "", MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
            
        }

        private void textBoxUser_TextChanged(object sender, EventArgs e)
        {
            buttonConfirm.Enabled = ValidateControls();
        }

        private void textBoxPassword_TextChanged(object sender, EventArgs e)
        {
            buttonConfirm.Enabled = ValidateControls();
        }

        private void textBoxApn_TextChanged(object sender, EventArgs e)
        {
            buttonConfirm.Enabled = ValidateControls();
        }
        private void SetControls(bool noPreset)
        {
            textBoxApn.Enabled = noPreset;
            textBoxISPUser.Enabled = noPreset;
            textBoxISPPass.Enabled = noPreset;
        }
        
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the last entry enables the APN fields; preset entries show their values in
            // disabled fields.
            SetControls(comboBox1.SelectedIndex == comboBox1.Items.Count-1);
            _provider = Providers[comboBox1.SelectedIndex];
            // Setting these texts fires textBoxApn_TextChanged, so the confirm button is
            // re-evaluated for the newly chosen provider.
            textBoxApn.Text = _provider.Apn;
            textBoxISPUser.Text = _provider.UserName;
            textBoxISPPass.Text = _provider.Password;
        }
    }
    public class CellularProvider
    {
        public string ProviderName { get; set; }
        public string Apn { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// The argument order is provider name, APN, user name, password.
        /// </summary>
        public CellularProvider(string providerName, string apn, string userName, string password)
        {
            ProviderName = providerName;
            UserName = userName;
            Apn = apn;
            Password = password;
        }
    }
}
