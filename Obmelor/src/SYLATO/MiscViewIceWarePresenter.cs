using System;
using System.ComponentModel;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// Connects MiscModelViewIceWare to its view: after the configuration data changes it finds
    /// the prepaid provider again, and passes the SelectedProvider change on to the view.
    /// </summary>
    public class MiscViewIceWarePresenter : ConfigurationPresenter
    {
        private readonly MiscViewIceWare _miscView;

        /// <summary>
        /// The model view of the page
        /// </summary>
        public MiscModelViewIceWare MiscModel
        {
            get { return _modelView as MiscModelViewIceWare; }
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model">Executive model (DeviceConfiguration)</param>
        /// <param name="miscView">The misc page</param>
        public MiscViewIceWarePresenter(DeviceConfiguration model, MiscViewIceWare miscView)
            : base(model, miscView)
        {
            _miscView = miscView;
            _modelView.PropertyChanged += new PropertyChangedEventHandler(_modelView_PropertyChanged);
        }


        /// <summary>
        /// Refreshes the view, then selects the provider matching the new calling codes
        /// </summary>
        /// <param name="sender">sender reference (ignored)</param>
        /// <param name="e">event args (ignored).</param>
        protected override void model_DataChanged(object sender, EventArgs e)
        {
            base.model_DataChanged(sender, e);
            MiscModel.NotifyAfterConfigurationChange();
        }


        private void _modelView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("SelectedProvider"))
            {
                _miscView.NotifyChangedProperties(e.PropertyName);
            }
        }
    }
}
