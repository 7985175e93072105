/*
 * Wraps MessageBox.Show with lookups in the project's resources, so callers pass resource keys for
 * titles and, in some overloads, for the message text. The single-string and string-plus-key
 * overloads translate the text when a resource exists and otherwise show the raw text. The
 * overloads that take OutPutData show its Describe text unchanged. LoginShowMessage takes a
 * message from a service result's log list and sends it through the same lookup.
 */
using Com.Obvivio.PubSystem.Common.Properties;
using com.obvivio.his.model.common;
using System;
using System.Text;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// MessageShowUtil
    /// </summary>
    public class MessageShowUtil
    {
        /// <summary>
        /// debugFlag
        /// </summary>
        private static Boolean debugFlag = false;

        /// <summary>
        /// debugShowMessage
        /// </summary>
        /// <param name="title">title</param>
        /// <param name="message">message</param>
        public static void debugShowMessage(String title, String message)
        {
            // debugFlag starts false, so this shows nothing unless the flag is set to true.
            if (debugFlag)
            {
                MessageBox.Show(message, title);
            }
        }

        /// <summary>
        /// showMessage
        /// </summary>
        /// <param name="outputData">outputData</param>
        public static void ShowMessage(OutPutData outputData)
        {
            // The caption here is the literal text "boxTitle", not a resource lookup as in the
            // other overloads.
            MessageBox.Show(outputData.Describe, "boxTitle");
        }
        /// <summary>
        /// showMessage
        /// </summary>
        /// <param name="title">title</param>
        /// <param name="outputData">outputData</param>
        public static void ShowMessage(String title, OutPutData outputData)
        {
            // title is a resource key, and ResourceManager.GetString returns null when that key is
            // missing.
            MessageBox.Show(outputData.Describe, Resources.ResourceManager.GetString(title));
        }
        /// <summary>
        /// showMessage
        /// </summary>
        /// <param name="text">text</param>
        public static void ShowMessage(String text)
        {
            ShowMessage(text, "boxTitle");
        }
        /// <summary>
        /// showMessage
        /// </summary>
        /// <param name="text">text</param>
        /// <param name="titleKey">titleKey</param>
        public static void ShowMessage(String text, String titleKey)
        {
            // For ShowMessage("X") with no resource named X, msg falls back to "X" itself; the
            // title, in contrast, is always looked up as a key.
            String msg = Resources.ResourceManager.GetString(text);
            if (msg == null || "".Equals(msg))
                msg = text;
            MessageBox.Show(msg, Resources.ResourceManager.GetString(titleKey));

        }

        /// <summary>
        /// showMessageOkCancel
        /// </summary>
        /// <param name="outputData">outputData</param>
        /// <returns></returns>
        public static DialogResult ShowMessageOkCancel(OutPutData outputData)
        {
            DialogResult dr = ShowMessage(outputData.Describe, "boxTitle", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            return dr;
        }
        /// <summary>
        /// showMessage
        /// </summary>
        /// <param name="text">text</param>
        /// <param name="titleKey">titleKey</param>
        /// <param name="buttons">buttons</param>
        /// <param name="icon">icon</param>
        /// <param name="defaultButton">defaultButton</param>
        /// <returns></returns>
        public static DialogResult ShowMessage(String text, String titleKey, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            // Only titleKey is looked up here; the text is shown as given, and the button the user
            // clicked is returned.
            DialogResult dr = MessageBox.Show(text, Resources.ResourceManager.GetString(titleKey), buttons, icon, defaultButton);
            return dr;
        }

        /// <summary>
        /// loginShowMessage
        /// </summary>
        /// <param name="outputData">outputData</param>
        public static void LoginShowMessage(OutPutData outputData)
        {
            if (outputData != null)
            {
                if (outputData.getLogList() == null || outputData.getLogList().Count <= 0) return;
                // The first log entry must be a String[]; any other type throws
                // InvalidCastException. Its second element is shown after being looked up as a
                // resource key, and an entry with fewer than two elements shows nothing.
                String[] pLog = (String[])outputData.getLogList()[0];
                if (pLog.Length < 2)
                    return;
                ShowMessage(pLog[1]);
            }
        }
        /// <summary>
        /// showMessageKey
        /// </summary>
        /// <param name="key">key</param>
        /// <returns>string</returns>
        public static string ShowMessageKey(string key)
        {
            // Returns null for a key that has no resource.
            return Resources.ResourceManager.GetString(key);
        }
    }
}
