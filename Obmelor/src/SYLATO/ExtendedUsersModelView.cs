using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Obmelor.SYLATO.Converter;
using Obmelor.Utilities;

namespace Obmelor.SYLATO
{
    /// <summary>
    /// Model view of the users page of a device with expansion modules: the caller-ID slots
    /// CLP1 to CLP&lt;userSlots&gt; as "CLP&lt;n&gt;=number,outputs,flag;" entries, with the
    /// security and output modes of UsersModelView
    /// </summary>
    public class ExtendedUsersModelView : UsersModelView
    {
        public ExtendedUsersModelView(IList<ConfigurationData> modelData, int userSlots, int outputs)
            : base(modelData, userSlots, outputs)
        {
        }

        public new BindingList<ExtendedUserClipModel> ClipList { get; private set; }

        public override void ResetToDefaultData()
        {
            base.ResetToDefaultData();
            foreach (ExtendedUserClipModel clip in ClipList)
            {
                clip.ResetToDefaultData();
            }
        }

        /// <summary>
        /// Names of the slots args[0] to args[1] (all slots when no range is given), followed by
        /// the mode entries
        /// </summary>
        public override IEnumerable<string> GetConfigParameterNames(params object[] args)
        {
            int min = args.Length >= 2 ? (int)args[0] : 1;
            int max = args.Length >= 2 ? (int)args[1] : ClipList.Count;
            return ClipList.Skip(min - 1).Take(max - min + 1).Select(x => x.Name).Concat(base.GetConfigParameterNames());
        }

        /// <summary>
        /// The mode entries come from the base with no plain slots
        /// </summary>
        protected override void CreateData(params object[] args)
        {
            base.CreateData(0, args[1]);
            ClipList = new BindingList<ExtendedUserClipModel>();
            for (int i = 1; i <= (int)args[0]; i++)
            {
                ClipList.Add(new ExtendedUserClipModel(_modelData, i));
            }
        }
    }

    /// <summary>
    /// One caller-ID slot: the number, the user's name (kept in the file, not on the device), the
    /// outputs 1 and 2 of the device and the flags
    /// </summary>
    public class ExtendedUserClipModel : ConfigurationModelView
    {
        private ExtendedValuesConfigurationData _data;

        public ExtendedUserClipModel(IList<ConfigurationData> modelData, int number)
            : base(modelData, number)
        {
        }

        public ExtendedValuesConfigurationData Data
        {
            get { return _data; }
        }

        public string Name
        {
            get { return _data.Name; }
        }

        /// <summary>
        /// "0" is the stored form of no number and shows as blank; a number enables the slot
        /// </summary>
        public string PhoneNumber
        {
            get { return _data.Value == "0" ? "" : _data.Value; }
            set
            {
                SetStringProperty("PhoneNumber", _data, value);
                ClipEnabled = !string.IsNullOrEmpty(value);
            }
        }

        public string UserName
        {
            get { return _data.Description; }
            set { _data.Description = value; }
        }

        public bool Output1
        {
            get { return _data.BaseModuleAppendix.Contains("1"); }
            set { SetOutput("1", value); }
        }

        public bool Output2
        {
            get { return _data.BaseModuleAppendix.Contains("2"); }
            set { SetOutput("2", value); }
        }

        public bool NotificationEnabled
        {
            get { return IsSet(ModuleFlags.NotificationEnable); }
            set { SetFlag(ModuleFlags.NotificationEnable, value); }
        }

        public bool ClipEnabled
        {
            get { return IsSet(ModuleFlags.ClipEnable); }
            set { SetFlag(ModuleFlags.ClipEnable, value); }
        }

        public bool SmsPermissionEnabled
        {
            get { return IsSet(ModuleFlags.SmsPermission); }
            set { SetFlag(ModuleFlags.SmsPermission, value); }
        }

        /// <summary>
        /// True while fewer than seven characters of outputs and expansion module outputs are
        /// assigned, as for an extended PIN code
        /// </summary>
        public bool CanSelect
        {
            get { return _data.BaseModuleAppendix.Length + _data.ExtendedModulesAppendix.Length < 7; }
        }

        /// <summary>
        /// No number, output 1, no expansion module output, no flag
        /// </summary>
        public override void ResetToDefaultData()
        {
            _data.Value = "0";
            _data.Description = "";
            _data.BaseModuleAppendix = "1";
            _data.ExtendedModulesAppendix = "";
            _data.ModuleFlag = "0";
        }

        protected override void CreateData(params object[] args)
        {
            CreateAndAddConfigurationEntry(out _data, "CLP" + args[0]);
            ResetToDefaultData();
        }

        /// <summary>
        /// The outputs are kept in ascending order, e.g. "12"
        /// </summary>
        private void SetOutput(string output, bool set)
        {
            string others = _data.BaseModuleAppendix.Replace(output, "");
            _data.BaseModuleAppendix = set ? new string((others + output).OrderBy(x => x).ToArray()) : others;
            OnPropertyChanged("Output" + output);
        }

        private bool IsSet(ModuleFlags flag)
        {
            return ((ModuleFlags)int.Parse(_data.ModuleFlag, System.Globalization.NumberStyles.HexNumber)).HasFlag(flag);
        }

        /// <summary>
        /// The flags are written as one hexadecimal digit
        /// </summary>
        private void SetFlag(ModuleFlags flag, bool set, [CallerMemberName] string property = "")
        {
            var flags = (ModuleFlags)int.Parse(_data.ModuleFlag, System.Globalization.NumberStyles.HexNumber);
            if (set)
            {
                FlagsHelper.Set(ref flags, flag);
            }
            else
            {
                FlagsHelper.Unset(ref flags, flag);
            }
            _data.ModuleFlag = ((int)flags).ToString("X");
            OnPropertyChanged(property);
        }
    }
}
