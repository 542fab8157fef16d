using System.Collections.Generic;
using System.Windows.Forms;

namespace Obmelor
{
    public class ZeusDeviceConfiguration : DeviceConfiguration
    {
        public ZeusDeviceConfiguration()
        {
            TypeName = DeviceConfiguration.ZEUS;
        }
        /// <summary>
        /// Ten administrators (TN10 is the device's TN0); two tables of PIN access codes, one per
        /// output, with the global notification. The PIN code reader fills the PIN codes.
        /// </summary>
        protected override List<UserControl> CreateControls(params object[] args)
        {
            var pinCodes = new SOLO.PinAccessViewSolo(this, 100, 2, true, false);
            CodeReaderPresenter = pinCodes.Presenter;
            return new List<UserControl>()
            {
                new ZEUS.AdministrationView(this, true),
                pinCodes
            };
        }
    }
}
