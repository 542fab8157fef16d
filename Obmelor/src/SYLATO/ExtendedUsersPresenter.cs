using System.Collections.Generic;
using System.Linq;
using Obmelor.Properties;
using Obmelor.Utilities;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// Spreadsheet import and export of the extended users' slots: each slot's number, user name,
    /// outputs and flags, matched by name
    /// </summary>
    public class ExtendedUsersPresenter : ConfigurationPresenter
    {
        private readonly ExtendedUsersModelView _mv;
        private readonly IMainController _controller;

        public ExtendedUsersPresenter(DeviceConfiguration model, IMainController controller, IConfigurationControl view)
            : base(model, view)
        {
            _mv = _modelView as ExtendedUsersModelView;
            _controller = controller;
        }

        public IList<ConfigurationData> ModelData
        {
            get { return _model.Data; }
        }

        /// <summary>
        /// A file with no entries or none of a slot (another tab's) changes nothing; otherwise a
        /// slot missing from the file is reset
        /// </summary>
        public void LoadUserClipsDataFromFile(string fileName)
        {
            IList<ConfigurationData> loaded = ExcelUtils.CreateExtendedUserClipsTemplate(fileName).LoadParametersFromFile();
            if (loaded.Count == 0)
            {
                return;
            }
            _controller.CheckConfigurationSaveStatus();
            if (!loaded.Any(x => _mv.ClipList.Any(clip => clip.Name == x.Name)))
            {
                MessageBoxHelper.ShowError(Resources.FileIsNotCorrectlyStructured);
                return;
            }
            foreach (ExtendedUserClipModel clip in _mv.ClipList)
            {
                ConfigurationData data = loaded.FirstOrDefault(x => x.Name == clip.Name);
                clip.ResetToDefaultData();
                if (data != null)
                {
                    clip.Data.CopyData(data);
                }
            }
            _view.RefreshView();
        }

        public void SaveUserClipsToFile(string fileName)
        {
            ExcelUtils.CreateExtendedUserClipsTemplate(fileName).SaveParametersToFile(_mv.ClipList.Select(x => x.Data));
        }
    }
}
