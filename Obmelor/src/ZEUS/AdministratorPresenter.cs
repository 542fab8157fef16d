/*
 * Presenter for the administration screen. When the model reports a data change, it lets the
 * administrators refresh through AdministrationModelView before the base presenter handler runs,
 * and it moves that work onto the view's UI thread when needed.
 */
using System;
using System.Windows.Forms;

namespace Obmelor.ZEUS
{
    public class AdministratorPresenter : Obmelor.SYLATO.ConfigurationPresenter
    {
        /// <summary>
        /// Both casts use as, so a model view or view of another type yields null here.
        /// </summary>
        private AdministrationModelView ModelView
        {
            get { return _modelView as AdministrationModelView; }
        }
        
        
        private AdministrationView View
        {
            get { return _view as AdministrationView; }
        }

        public AdministratorPresenter(DeviceConfiguration model, Obmelor.SYLATO.IConfigurationControl view) : base(model, view)
        {
        }

        protected override void model_DataChanged(object sender, EventArgs e)
        {
            // When the event is raised off the UI thread, the same two steps run synchronously
            // through Invoke and the method returns. Either way, the administrators are notified
            // before the base handler runs.
            if (View.InvokeRequired)
            {
                View.Invoke((MethodInvoker) (() =>
                                            {
                                                ModelView.NotifyAfterConfigurationChange();
                                                base.model_DataChanged(sender, e);
                                            }));
                return;
            }
            ModelView.NotifyAfterConfigurationChange();
            base.model_DataChanged(sender, e);
        }
    }
}
