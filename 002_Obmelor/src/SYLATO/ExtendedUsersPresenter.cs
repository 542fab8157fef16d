using System.Collections.Generic;
using System.Linq;
using Obmelor.Utilities;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// Spreadsheet import and export of the extended users' slots: each slot's number and user
    /// name, matched by name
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
        /// A file with no entries changes nothing; otherwise a slot missing from the file is reset
        /// </summary>
        public void LoadUserClipsDataFromFile(string fileName)
        {
            IList<ConfigurationData> loaded = ExcelUtils.CreateUserClipsTemplate(fileName).LoadParametersFromFile();
            if (loaded.Count == 0)
            {
                return;
            }
            _controller.CheckConfigurationSaveStatus();
            foreach (ExtendedUserClipModel clip in _mv.ClipList)
            {
                ConfigurationData data = loaded.FirstOrDefault(x => x.Name == clip.Name);
                clip.ResetToDefaultData();
                if (data != null)
                {
                    clip.PhoneNumber = data.Value;
                    clip.UserName = data.Description;
                }
            }
            _view.RefreshView();
        }

        public void SaveUserClipsToFile(string fileName)
        {
            ExcelUtils.CreateUserClipsTemplate(fileName).SaveParametersToFile(_mv.ClipList.Select(x => x.Data));
        }
    }
}
