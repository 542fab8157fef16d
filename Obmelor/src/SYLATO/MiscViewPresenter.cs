/*
 * Connects MiscModelView to its view: after the configuration data changes it asks the model view
 * to find the prepaid provider again, and it passes only the SelectedProvider change on to the
 * view.
 */
using System.ComponentModel;
using System;
using Obmelor.ModelViewPresenter;

namespace Obmelor.SYLATO
{
    public class MiscViewPresenter : ConfigurationPresenter
    {
        #region fields
        private DeviceConfiguration _viewModel;
        private MiscView _miscView;
        #endregion
        #region properties
        public DeviceConfiguration Model { get { return _viewModel; } }
        public MiscModelView MiscModel { get { return _modelView as MiscModelView; } }
        #endregion

        #region constructors
        public MiscViewPresenter(DeviceConfiguration model, MiscView miscView) : base(model, miscView)
        {
            _viewModel = model;
            _miscView = miscView;
            // _modelView comes from the base constructor and must be set before this subscription.
            _modelView.PropertyChanged += new PropertyChangedEventHandler(_modelView_PropertyChanged);
        }
        #endregion

        #region override methods
        protected override void model_DataChanged(object sender, EventArgs e)
        {
            // Base handling runs first, so provider detection sees the updated entries.
            base.model_DataChanged(sender, e);
            MiscModel.NotifyAfterConfigurationChange();
        }
        #endregion

        void _modelView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("SelectedProvider"))
            {
                _miscView.NotifyChangedProperties(e.PropertyName);
            }
        }
    }
}
