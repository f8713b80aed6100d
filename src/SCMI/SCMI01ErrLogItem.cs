/*
 * Wraps one four-byte error log entry and turns it into a hex code string and a list of fault
 * labels. An entry can start as all 0xFF, adopt a caller's four-byte array, or copy four bytes out
 * of a larger buffer at an offset. Code, IsValid and Meanings all read bytes 0 to 3 of the same
 * array, so an array given through RawData must hold at least four bytes.
 */
using System;
using System.Collections.Generic;

namespace TelnoZo.UsbDevices.SCMI
{
    ///<summary>
    ///Class for a SCMI error log item.
    ///</summary>
    public class SCMI01ErrLogItem
    {
        //private
        private byte[] m_Data;

        //public constructor
        public SCMI01ErrLogItem()
        {
            // The default has all bits set, which IsValid counts as valid and Meanings reports as
            // all 32 labels.
            m_Data = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
        }

        ///<summary>
        ///Create an error log item from a byte array.
        ///</summary>
        ///<param name="data">Input data.</param>
        public SCMI01ErrLogItem(byte[] data)
        {
            if (data.Length != 4)
            {
                throw new ArgumentOutOfRangeException("Invalid data length.");
            }

            // The caller's array is stored without copying, so later changes to it show through
            // this item, and changes through RawData show in the caller's array.
            m_Data = data;
        }

        ///<summary>
        ///Create an error log item from a byte array at a given pos.
        ///</summary>
        ///<param name="data">Input data array.</param>
        ///<param name="index">Index in the array.</param>
        ///<remarks>The data at index and the next three items are used.</remarks>
        public SCMI01ErrLogItem(byte[] data, int index)
        {
            // Passes when the four bytes starting at index fit in the array; for example, index 12
            // needs a length of at least 16.
            if ((index + 4) > data.Length)
            {
                throw new ArgumentOutOfRangeException("Invalid data length.");
            }


            m_Data = new byte[4];

            // Copying detaches the item from the source buffer, unlike the single-array
            // constructor.
            Array.Copy(data, index, m_Data, 0, 4);
        }

        //public properties
        
        /// <summary>
        /// Get/set raw data.
        /// </summary>
        public byte[] RawData
        {
            get
            {
                return m_Data;
            }
            set
            {
                // Unlike the constructors, this setter checks no length.
                m_Data = value;
            }
        } 

        ///<summary>
        ///Is the item valid (has known value).
        ///</summary>
        ///<remarks>
        ///Item is invalid when all its data are zero.
        ///</remarks>
        public bool IsValid
        {
            get
            {
                // The four bytes are read as one 32-bit integer, so the item is invalid only when
                // all of them are zero; a single set bit in any byte makes it valid.
                return (BitConverter.ToUInt32(m_Data, 0) != 0x0);
            }
        }

        ///<summary>
        ///Get string with the code.
        ///</summary>
        public string Code
        {
            get
            {
                // Bytes are printed in array order as two uppercase hex digits each, so
                // 0x01,0x00,0x20,0x00 gives "01002000".
                return String.Format("{0}{1}{2}{3}",
                    m_Data[0].ToString("X2"),
                    m_Data[1].ToString("X2"),
                    m_Data[2].ToString("X2"),
                    m_Data[3].ToString("X2") );
            }
        }

        ///<summary>
        ///Get a list of meanings describing individual bits.
        ///</summary>
        public List<string> Meanings
        {
            get
            {
                // Bytes are tested from 0 to 3 and bits within each from 0x01 to 0x80, so labels
                // come out in that order. For example, byte 0 equal to 0x11 with the rest zero
                // gives "Comp Discharge Temp Prot" then "Over_current Prot".
                List<string> list = new List<string>();

                //byte 0
                if ((m_Data[0] & 0x01) > 0)
                    list.Add("Comp Discharge Temp Prot");

                if ((m_Data[0] & 0x02) > 0)
                    list.Add("Refrigerant Deficiency Prot");

                if ((m_Data[0] & 0x04) > 0)
                    list.Add("DC Fan Prot");

                if ((m_Data[0] & 0x08) > 0)
                    list.Add("Abnormal Prot 4Way Valve");

                if ((m_Data[0] & 0x10) > 0)
                    list.Add("Over_current Prot");

                if ((m_Data[0] & 0x20) > 0)
                    list.Add("Overload Prot");

                if ((m_Data[0] & 0x40) > 0)
                    list.Add("Low Pressure Prot");

                if ((m_Data[0] & 0x80) > 0)
                    list.Add("High Pressure Prot");

                //byte 1
                if ((m_Data[1] & 0x01) > 0)
                    list.Add("Evaporator Anti_freeze Prot");

                if ((m_Data[1] & 0x02) > 0)
                    list.Add("Outdoor Ambient Temp Sor Err");

                if ((m_Data[1] & 0x04) > 0)
                    list.Add("Discharge Temp Sor Err");

                if ((m_Data[1] & 0x08) > 0)
                    list.Add("Condenser Temp Sor Err");

                if ((m_Data[1] & 0x10) > 0)
                    list.Add("Condenser Tube Temp Sor Err");

                if ((m_Data[1] & 0x20) > 0)
                    list.Add("Jumper Cap Error");

                if ((m_Data[1] & 0x40) > 0)
                    list.Add("ODU Memory Chip Error");

                // This bit and bit 0x20 of byte 3 are labelled only by their byte and mask.
                if ((m_Data[1] & 0x80) > 0)
                    list.Add("EB1 - 0x80");


                //byte 2
                if ((m_Data[2] & 0x01) > 0)
                    list.Add("Voltage Decline Error");

                if ((m_Data[2] & 0x02) > 0)
                    list.Add("Over_high V Prot DC Bus");

                if ((m_Data[2] & 0x04) > 0)
                    list.Add("AC Current Prot");

                if ((m_Data[2] & 0x08) > 0)
                    list.Add("Drive IPM Module Prot");

                if ((m_Data[2] & 0x10) > 0)
                    list.Add("Drive PFC Prot");

                if ((m_Data[2] & 0x20) > 0)
                    list.Add("Comp Start_up Failure");

                if ((m_Data[2] & 0x40) > 0)
                    list.Add("Comp Phase Loss Prot");

                if ((m_Data[2] & 0x80) > 0)
                    list.Add("Comp Drive Module Reset");


                //byte 3
                if ((m_Data[3] & 0x01) > 0)
                    list.Add("Comp Over Current Prot");

                if ((m_Data[3] & 0x02) > 0)
                    list.Add("Comp Power Prot");

                if ((m_Data[3] & 0x04) > 0)
                    list.Add("Current_detect Circuit Err");

                if ((m_Data[3] & 0x08) > 0)
                    list.Add("Comp Desynchronizing Prot");

                if ((m_Data[3] & 0x10) > 0)
                    list.Add("Comp Stalling");

                if ((m_Data[3] & 0x20) > 0)
                    list.Add("EB3 - 0x20");

                if ((m_Data[3] & 0x40) > 0)
                    list.Add("Module Over_high Temp Prot");

                if ((m_Data[3] & 0x80) > 0)
                    list.Add("Module Temp Sensor Error");


                // An all-zero item returns an empty list.
                return list;
            }

        }        
    }
}
