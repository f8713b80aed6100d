/*
 * Converts a phone number between a six-byte device layout and a "+"-prefixed digit string. Both
 * constructors and both string accessors share one buffer. The string setter checks the digits,
 * pads with F nibbles and writes digit pairs from the last byte backwards. The getter reads them
 * back in the same reversed order and strips the padding.
 */
using System;
using TelnoZo.UsbDevices.GSMs.Texts;

namespace TelnoZo.UsbDevices.GSMs
{
    ///<summary>
    ///Class for phone number management.
    ///</summary>
    public class PhoneNumber
    {
        //public
        public static byte SIZE = 6;

        //private
        int m_idx;
        private byte[] m_RawPhone = new byte[SIZE];

        public PhoneNumber(int idx, byte[] phone)
        {
            m_idx = idx;
            // The array is kept by reference, not copied, so a later StringData set writes into
            // the caller's array.
            RawData = phone;
        }

        public PhoneNumber(int idx, string phone)
        {
            m_idx = idx;
            StringData = phone;
        }

        /// <summary>
        /// Phone index in device.
        /// </summary>
        public int Index
        {
            get
            {
                return m_idx;
            }
        }

        ///<summary>
        ///Raw number data.
        ///</summary>
        public byte[] RawData
        {
            get
            {
                return m_RawPhone;
            }
            set
            {
                if (value.Length != SIZE)
                    throw new ArgumentException("Invalid raw data length (phone number).");

                m_RawPhone = value;
            }
        }

        ///<summary>
        ///String representation of the number.
        ///</summary>
        public string StringData
        {
            get
            {
                string num = string.Empty;

                // Reading from the last byte down undoes the setter's reversal. For example, bytes
                // FF,FF,FF,23,01,42 give "420123FFFFFF", which is trimmed to "+420123"; an
                // all-0xFF buffer gives an empty string with no plus sign.
                for(int i= m_RawPhone.Length-1; i>=0; --i)
                    num += m_RawPhone[i].ToString("X2");

                num = num.TrimEnd(new char[] { 'F' });

                if (num != string.Empty)
                    num = num.Insert(0, "+");

                return num;
            }
            set
            {
                // Null is treated as empty. After every plus sign and leading zero is removed,
                // "+00420123" becomes "420123", and an empty result pads to all 0xFF bytes.
                if (value == null)
                    value = string.Empty;

                //normalize
                value = value.Replace("+", "").TrimStart(new char[] { '0' }); //region

                //validate format
                foreach(char character in value)
                    if (character < '0' || character > '9')
                        throw new ArgumentException(string.Format(Messages.InvalidPhoneFormat, value));

                //validate # bytes
                if (value.Length > (SIZE * 2))
                    throw new ArgumentException(string.Format(Messages.InvalidPhoneLength, value));


                //pad
                if (value.Length < (SIZE * 2))
                    value = value.PadRight(SIZE * 2, 'F');

                // Digit pair i goes to byte SIZE-1-i, so "420123FFFFFF" puts 0x42 in byte 5 and
                // 0xFF in bytes 0 to 2.
                for (int i = 0; i < (value.Length / 2); ++i)
                {
                    m_RawPhone[SIZE - 1 - i] = Convert.ToByte(value.Substring(i * 2, 2), 16);
                }
            }
        }

        ///<summary>
        ///Determines whether the number is agreed to be overwritten.
        /// </summary>
        public bool IsOverwritable
        {
            get
            {
                // True only for indices below 10, including negative ones.
                return m_idx < 10;
            }
        }
    }
}
