using System;

namespace TelnoZo.UsbDevices.Common
{
    ///<summary>
    ///Customized EventArgs including a message
    ///</summary>
    public class MessageEventArgs : EventArgs
    {
        // private properties
        private string m_message;

        //public constructors
        public MessageEventArgs(string message)
        {
            // The message is stored as given, with no null check.
            m_message = message;
        }

        #region public properties

        /// <summary>
        /// Text of a message
        /// </summary>
        public string Message
        {
            get
            {
                return m_message;
            }
            set
            {
                m_message = value;
            }
        }
        #endregion
    }
}
