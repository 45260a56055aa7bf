using System;
using System.Windows.Forms;

namespace LanvoDex.LoggingUtility.ExceptionHandlingForms
{
    public static class ExceptionHandler
    {
        /// <summary>
        /// Shows the exception to the user in a message box.
        /// </summary>
        public static void Show(Exception exception)
        {
            MessageBox.Show(exception.ToString(), exception.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
