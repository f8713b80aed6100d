/*
 * Shows exceptions to the user in modal warning message boxes, all titled with
 * Messages.ErrCaption. ShowMsg gives only the exception message, optionally after a caller
 * comment, while ShowFull lists the whole inner-exception chain under a header.
 */
namespace TelnoZo.UsbDevices.Common
{
    using System;
    using System.Windows.Forms;
    using TelnoZo.UsbDevices.Common.Texts;

    public static class ExHandler
    {
        public static void ShowMsg(Exception ex)
        {
            // Pop-up window
            MessageBox.Show(ex.Message, Messages.ErrCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        
        public static void ShowMsg(string comment, Exception ex)
        {
            // Produces "comment (exception message)", so a comment of "Write failed" with a
            // message of "Timeout" gives "Write failed (Timeout)".
            string message = string.Format( "{0} ({1})", comment, ex.Message );

            // Pop-up window
            MessageBox.Show(message, Messages.ErrCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void ShowFull(Exception ex)
        {
            ShowFull(Messages.ErrDefaultInfo, ex);
        }

        /// <summary>
        /// Walks from the outer exception down through each InnerException until it reaches null,
        /// appending one Message line and one Trace block per level, so a two-level chain yields
        /// two entries after the header.
        /// </summary>
        public static void ShowFull(string comment, Exception ex)
        {
            Exception exInner = ex;
            string message = comment + Environment.NewLine + Environment.NewLine + Messages.ErrDetails + Environment.NewLine + Environment.NewLine;

            while (exInner != null)
            {
                message += "Message : " +
                    exInner.Message + Environment.NewLine;
                message += "Trace : " + exInner.StackTrace +
                    Environment.NewLine + Environment.NewLine;
                exInner = exInner.InnerException;
            }

            // Pop-up window
            MessageBox.Show(message, Messages.ErrCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
