using System.Windows.Forms;
using Obmelor.Properties;

namespace Obmelor.Utilities
{
    /// <summary>
    /// Common questions and notices shown before and after device operations
    /// </summary>
    public static class MessageBoxHelper
    {
        /// <summary>
        /// Asks whether the data of the current page should be read from the remote device
        /// </summary>
        /// <returns>True when the user answered Yes</returns>
        public static bool ConfirmRemoteRead()
        {
            return Confirm(Resources.ReadDataFromRemoteDevice, Resources.ReadConfigurationCaption);
        }


        /// <summary>
        /// Asks whether the slots min to max should be read from the remote device
        /// </summary>
        /// <param name="min">First slot of the range</param>
        /// <param name="max">Last slot of the range</param>
        /// <returns>True when the user answered Yes</returns>
        public static bool ConfirmRemoteRead(int min, int max)
        {
            return Confirm(string.Format(Resources.ReadSelectionFromRemote, min, max),
                Resources.ReadSelectionFromRemoteCaption);
        }


        /// <summary>
        /// Asks whether the data of the current page should be sent to the remote device
        /// </summary>
        /// <returns>True when the user answered Yes</returns>
        public static bool ConfirmRemoteSend()
        {
            return Confirm(Resources.SendDataToRemoteDevice, Resources.SendConfigurationCaption);
        }


        /// <summary>
        /// Asks whether the slots min to max should be sent to the remote device
        /// </summary>
        /// <param name="min">First slot of the range</param>
        /// <param name="max">Last slot of the range</param>
        /// <returns>True when the user answered Yes</returns>
        public static bool ConfirmRemoteSend(int min, int max)
        {
            return Confirm(string.Format(Resources.SendSelectionToRemote, min, max),
                Resources.SendConfigurationCaption);
        }


        /// <summary>
        /// Shows an error notice
        /// </summary>
        /// <param name="text">Text of the notice</param>
        public static void ShowError(string text)
        {
            MessageBox.Show(text, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        /// <summary>
        /// Shows a warning notice
        /// </summary>
        /// <param name="text">Text of the notice</param>
        public static void ShowWarning(string text)
        {
            MessageBox.Show(text, Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }


        /// <summary>
        /// Yes/No question
        /// </summary>
        /// <param name="text">The question</param>
        /// <param name="caption">Title of the box</param>
        /// <returns>True when the user answered Yes</returns>
        private static bool Confirm(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
