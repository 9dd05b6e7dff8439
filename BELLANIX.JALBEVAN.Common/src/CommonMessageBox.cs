using System;
using System.Windows.Forms;

namespace BELLANIX.JALBEVAN.Common
{
    /// <summary>
    /// Common message box for alert and notification
    /// </summary>
    public class CommonMessageBox
    {
        /// <summary>
        /// Main form of application. MUST SET: CommonMessageBox.MainForm = this;
        /// </summary>
        public static Form MainForm = null;

        /// <summary>
        /// The private constructor stops instances being made, so every member is reached
        /// statically.
        /// </summary>
        private CommonMessageBox()
        {
        }

        #region *** Show ***

        /// <summary>
        /// (static) Show a MessageBox
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="mbb">Message box buttons</param>
        /// <param name="mbi">Message box icon</param>
        /// <returns>Dialog result</returns>
        static private DialogResult ShowMessageBox(string message, MessageBoxButtons mbb, MessageBoxIcon mbi)
        {
            // An empty title is kept when MainForm is unset, so the box still shows with a blank
            // caption.
            string msgTitle = "";
            if (MainForm != null)
            {
                msgTitle = MainForm.Text;
            }
            // Passing MainForm as owner keeps the box in front of the main window; a null owner is
            // allowed and leaves the box unowned.
            return MessageBox.Show(MainForm, message, msgTitle, mbb, mbi);
        }

        /// <summary>
        /// Show information message
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="mbb">Message box buttons</param>
        /// <returns>Dialog result</returns>
        static public DialogResult ShowInformation(string message, MessageBoxButtons mbb = MessageBoxButtons.OK)
        {
            // OK is the default so a plain call needs only the message.
            return ShowMessageBox(message, mbb, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Show warning message
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="mbb">Message box buttons</param>
        /// <returns>Dialog result</returns>
        static public DialogResult ShowWarning(string message, MessageBoxButtons mbb = MessageBoxButtons.OK)
        {
            return ShowMessageBox(message, mbb, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Show critical message
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="mbb">Message box buttons</param>
        /// <returns>Dialog result</returns>
        static public DialogResult ShowStop(string message, MessageBoxButtons mbb = MessageBoxButtons.OK)
        {
            return ShowMessageBox(message, mbb, MessageBoxIcon.Stop);
        }

        /// <summary>
        /// Show question message
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="mbb">Message box buttons</param>
        /// <returns>Dialog result</returns>
        static public DialogResult ShowQuestion(string message, MessageBoxButtons mbb = MessageBoxButtons.YesNo)
        {
            // Yes/No is the default here, so callers compare the result against DialogResult.Yes
            // rather than OK.
            return ShowMessageBox(message, mbb, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Show exception message
        /// </summary>
        /// <param name="ex">Exception</param>
        /// <param name="message">Message</param>
        static public void ShowException(Exception ex, string message = null)
        {
            // ex must not be null, since its Message is read before anything else.
            string msg = ex.Message;
            if (!string.IsNullOrWhiteSpace(message))
            {
                // The extra text goes after a blank line below the exception message, and is
                // dropped when null or whitespace.
                msg += "\n\n" + message;
            }
            // The result is ignored because only an OK button is offered.
            ShowMessageBox(msg, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        #endregion
    }
}
