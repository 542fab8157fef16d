using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace Obmelor.SYLATO
{
	/// <summary>
	/// Generic Configuration Presenter handling all generic configuration function
	/// </summary>
	public class ConfigurationPresenter
	{
		/// <summary>
		/// Reference to the model
		/// </summary>
		protected DeviceConfiguration _model;
		
		/// <summary>
		/// Reference to the view
		/// </summary>
		protected IConfigurationControl _view;
		
		/// <summary>
		/// Reference to the model view
		/// </summary>
		protected ConfigurationModelView _modelView;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="model">Executive model (DeviceConfiguration)</param>
		/// <param name="view">IConfigurationControl view object</param>
		public ConfigurationPresenter( DeviceConfiguration model, IConfigurationControl view )
		{
			// Copy the model and setup event handler
			_model = model;
			// The model holds these handlers, so it keeps this presenter reachable for as long as
			// the model itself is.
			_model.DataChanged += model_DataChanged;
			_model.DataChanging += model_DataChanging;
			_model.DataEndEdit += model_DataEndEdit;
			
			// Copy the user control and create the data model
			_view = view;
			// Entries the model view creates are added to this same model.Data list.
			_modelView = view.CreateModelView( model.Data );
		}


		/// <summary>
		/// Resets the ModelView back to default which is propagated
		/// through the model, then to the view
		/// </summary>
		public void ResetToDefaultData()
		{
			// Suspend ALL
			model_DataChanging( null, null );

			// Refresh
			_modelView.ResetToDefaultData();

			// All ready, we will propagate the changes now
			model_DataChanged( null, null );
		}

		/// <summary>
		/// Indicates when the model edit ends. This function ends pending edits of the bindings
		/// </summary>
		/// <param name="sender">sender reference (ignored)</param>
		/// <param name="e">event args (ignored).</param>
		protected virtual void model_DataEndEdit( object sender, EventArgs e )
		{
			// Make sure there isn't any changes in both bindings
			foreach( var bind in _view.Bindings )
			{
				// Commits pending control edits before the model finishes its edit.
				bind.EndEdit();
			}
		}
		
		
		/// <summary>
		/// Indicates when the model is about to be changed. This function suspends binding
		/// </summary>
		/// <param name="sender">sender reference (ignored)</param>
		/// <param name="e">event args (ignored).</param>
		protected virtual void model_DataChanging( object sender, EventArgs e )
		{
			// Suspend both bindings when cleaning the list
			foreach( var bind in _view.Bindings )
			{
				// Every binding suspended here must be resumed by model_DataChanged.
				// ResetToDefaultData pairs the two around the reset so controls do not read
				// half-reset values.
				bind.SuspendBinding();
			}
		}
		
		
		/// <summary>
		/// UI/host to ModelView to indicates to refresh
		/// </summary>
		/// <param name="sender">sender reference (ignored)</param>
		/// <param name="e">event args (ignored).</param>
		protected virtual void model_DataChanged( object sender, EventArgs e )
		{
			// Propagate changes (earlier suspend data request) to the view
			foreach( var bind in _view.Bindings )
			{
				// Resuming does not make Mono's bindings read the updated data again, resetting does.
				bind.ResumeBinding();
				bind.ResetBindings( false );
			}

			// Attempt to refresh the view ala manual
			_view.RefreshView();
		}
		
		
		/// <summary>
		/// Get a list of all configuration parameter names used by the child class.
		/// </summary>
		/// <param name="args">list of optional parameters</param>
		/// <returns>Enumerable list of parameter names (case-sensitive)</returns>
		public virtual IEnumerable<string> GetConfigParameterNames( params object[] args )
		{
			// May return null, as AdministratorData does.
			return _modelView.GetConfigParameterNames( args );
		}

		/// <summary>
		/// Container that will store and prevent _requestedTabName from storing
		/// the same request twice in a row (could optimise by refresh events).
		/// </summary>
		protected static List<string> _requestedTabName = new List<string>();
	}
}
