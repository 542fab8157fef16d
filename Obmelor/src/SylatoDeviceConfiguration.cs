using System.Collections.Generic;
using System.Windows.Forms;

namespace Obmelor
{
    public class SylatoDeviceConfiguration : DeviceConfiguration
    {
        public SylatoDeviceConfiguration()
        {
            TypeName = DeviceConfiguration.SYLATO;
        }
        /// <summary>
        /// Two outputs and inputs on the device, expansion modules A to D; the caller-ID slots as
        /// many as the users page's range pickers reach. The PIN code reader fills the PIN codes.
        /// </summary>
        protected override List<UserControl> CreateControls(params object[] args)
        {
            string[] modules = { "A", "B", "C", "D" };
            var pinCodes = new SOLO.ExtendedPinCodesView(this, 100, 2, 10, modules);
            CodeReaderPresenter = pinCodes.Presenter;
            return new List<UserControl>()
            {
                new SYLATO.ExtendedUsersView(this, 1000, 2, modules),
                new SYLATO.OutputsView(this, true),
                new SYLATO.AdministrationView(this, true, true, false, true),
                new SYLATO.MiscView(this, false),
                pinCodes
            };
        }
    }
}
