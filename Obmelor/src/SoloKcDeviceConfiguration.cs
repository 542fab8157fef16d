/*
 * The device configuration for the SOLO_KC type, which assembles its views from SOLO and SYLATO
 * view classes.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obmelor
{
    public class SoloKcDeviceConfiguration : DeviceConfiguration
    {
        public SoloKcDeviceConfiguration()
        {
            TypeName = DeviceConfiguration.SOLO_KC;
        }
        /// <summary>
        /// Builds a fresh list of seven views on each call, in the order listed, each constructed
        /// with this configuration.
        /// </summary>
        protected override List<UserControl> CreateControls(params object[] args)
        {
            return new List<UserControl>()
            {
                new SOLO.IntercomView(this, 8),
                new SYLATO.UsersView(this, 100, 1),
                new SOLO.InputsView(this, 0, false),
                new SOLO.OutputsView(this, 2),
                new SOLO.AdministrationView(this, 2, false),
                new SYLATO.MiscViewIceWare(this),
                new SYLATO.LogView(this, true, true, true)
            };
        }
        
    }
}
