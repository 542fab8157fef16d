/*
 * Handles spreadsheet import and export of the users tab's clip list, built on the shared
 * configuration presenter. After an import that loaded any parameters it asks the view to refresh.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Obmelor.Utilities;

namespace Obmelor.SYLATO
{
    public class UsersPresenter:ConfigurationPresenter
    {
        #region Fields
        UsersModelView _mv;        
        IMainController _controller;
        #endregion

        public UsersPresenter(DeviceConfiguration model,IMainController controller, IConfigurationControl view)
            : base(model, view)
        {
            // The as cast leaves _mv null if the base model view is not a UsersModelView.
            _mv = _modelView as UsersModelView;           
            _controller = controller;
        }

        public void LoadUserClipsDataFromFile(string fileName)
        {
            List<ConfigurationData> loadedParameters = ExcelUtils.CreateUserClipsTemplate(fileName).LoadParametersFromFile().ToList();
            
            // A file with no parameters changes nothing. Otherwise the controller checks the save
            // status before every clip is reset and refilled.
            if (loadedParameters != null && loadedParameters.Count > 0)
            {
                _controller.CheckConfigurationSaveStatus();

                _mv.ResetUserClips();

                // Clips are matched by Name. A clip missing from the file keeps its reset value,
                // file entries with unknown names are ignored, and for a duplicated name the first
                // entry wins.
                foreach (PhoneNumberConfigurationData clip in _mv.ClipList)
                {
                    ConfigurationData data = loadedParameters.Find(x => { return clip.Name.Equals(x.Name); });
                    
                    if (data != null)
                    {
                        clip.CopyData(data);                                            
                    }
                }
               
                _view.RefreshView();
            }

        }

        public void SaveUserClipsToFile(string fileName)
        {
            // Writes the whole clip list through the same template that import reads.
            ExcelUtils.CreateUserClipsTemplate(fileName).SaveParametersToFile(_mv.ClipList);
        }

    }
}
