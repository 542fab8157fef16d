/*
 * Holds the list of PIN rows and the edits that act across the table. The list is filled once with
 * one row per PIN, numbered from 1, and the bulk edits write each row's Data directly.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Obmelor;
using Obmelor.SYLATO;
using Obmelor.Utilities;
using Obmelor.SYLATO.Converter;
using System;

namespace Obmelor.SOLO
{
    public class ExtendedPincodesModelView : ConfigurationModelView
    {
        public BindingList<SingleExtendedPinCodeModel> PinCodes { get; set; }

        public ExtendedPincodesModelView(IList<ConfigurationData> modelData, int pinsCount, int outputsCount)
            : base(modelData, pinsCount, outputsCount)
        {

        }

        /// <summary>
        /// Rows after the selected one get consecutive codes: a value of "100" at index 1 of four
        /// rows gives "101" and "102". An unparsable value counts from 0, and CodeEnabled is left
        /// unchanged.
        /// </summary>
        public void IncrementAllCodes(SingleExtendedPinCodeModel selectedCodeModel)
        {
            int selectedIndex = PinCodes.IndexOf(selectedCodeModel);
            int code;
            int.TryParse(selectedCodeModel.Data.Value, out code);
            for (int i = selectedIndex + 1; i < PinCodes.Count; i++)
            {
                code++;
                PinCodes[i].Data.Value = code.ToString();
            }
        }

        public void ClearCode(SingleExtendedPinCodeModel selectedCodeModel)
        {
            // This stores an empty value, not the "0" the PinCode setter would store, and the
            // getter shows both as empty.
            selectedCodeModel.Data.Value = "";
        }

        public void ClearAllCodes()
        {
            foreach (SingleExtendedPinCodeModel pinData in PinCodes)
            {
                pinData.Data.Value = "";
            }
        }

        public override void ResetToDefaultData()
        {
            foreach (SingleExtendedPinCodeModel pinCode in PinCodes)
            {
                pinCode.ResetToDefaultData();
            }
        }

        #region Init

        protected override void CreateData(params object[] args)
        {
            int pinsCount = (int)args[0];
            PinCodes = new BindingList<SingleExtendedPinCodeModel>();
            // A pinsCount of 4 gives rows numbered 1 to 4, named PIN1 to PIN4.
            for (int i = 1; i < pinsCount + 1; i++)
            {
                PinCodes.Add(new SingleExtendedPinCodeModel(_modelData, i));
            }
        }

        public override IEnumerable<string> GetConfigParameterNames(params object[] args)
        {
            throw new System.NotImplementedException();
        }

        #endregion Init
    }
}
