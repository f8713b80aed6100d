using System;
using TelnoZo.UsbDevices.GSMs.Texts;

namespace TelnoZo.UsbDevices.GSMs
{
    /// <summary>
    /// Třída pro práci s parametry modulu.
    /// 
    /// Struktura dat pro nastavení.
    ///  0          1   2   3    4    5   6   7
    /// ┌──────────┬───┬───┬────┬────┬───┬───┬───┐
    /// │ kódování │   │   │ TC │ TH │   heslo   │
    /// └──────────┴───┴───┴────┴────┴───┴───┴───┘
    ///  Kódování: tarifná kódování z enumerátoru.
    ///  TC a TH: nastavení teplot v pokojích pro vyvolání modulu.
    ///  Heslo: šest číslic, uložené po dvojicích v bytech 7 až 5.
    ///  
    /// </summary>
    public class G2SSettings
    {
        #region Deklarace bytu nastaveni.
        /// <summary>
        /// Bytové pole parametrů ve tvaru, jak jsou přenášeny od/do adaptéru.
        /// </summary>
        private byte[] m_RawSettings;

        /// <summary>
        /// Length of the raw settings array. RawData rejects any other length.
        /// </summary>
        public static byte SIZE = 8;
        #endregion

        /// <summary>
        /// Inicializace objektu s nastavením parametrů modulu při přebírání dat ze HW.
        /// </summary>
        /// <param name="sett">Načtená settings</param>
        public G2SSettings(Byte[] sett)
        {
            // Keeps the caller's array itself, without checking its length.
            m_RawSettings = sett;
        }

        /// <summary>
        /// Konstruktor pro načtení vlastností z formu
        /// </summary>
        public G2SSettings()
        {
            // With every byte at 0xFF, the password reads back as "FFFFFF", which CheckPassword
            // rejects.
            this.m_RawSettings = new byte[SIZE];
            // inicializace pole, aby odesilaly default settingy
            for (int i = 0; i < SIZE; i++)
            {
                m_RawSettings[i] = 0xFF;
            }
        }

        #region Property zpristupneni nastaveni.
        /// <summary>
        /// Přímý přístup k raw datům nastavení
        /// </summary>
        public byte[] RawData
        {
            get
            {
                return m_RawSettings;
            }
            set
            {
                if (value.Length != SIZE)
                {
                    throw new ArgumentException("Invalid raw data length (device settings).");
                }
                m_RawSettings = value;
            }
        }

        /// <summary>
        /// Nastavení kódování tarifů.
        /// </summary>
        public EDeviceIrCoding Coding
        {
            get
            {
                return (EDeviceIrCoding)m_RawSettings[0];
            }
            set
            {
                m_RawSettings[0] = (byte)value;
            }
        }
        public Int32 TempCool
        {
            get
            {
                return m_RawSettings[3];
            }
            set
            {
                // Values outside 0-255 keep only the low byte: 300 is stored as 44.
                m_RawSettings[3] = (Byte)value;
            }
        }

        public Int32 TempHeat
        {
            get
            {
                return m_RawSettings[4];
            }
            set
            {
                m_RawSettings[4] = (Byte)value;
            }
        }

        public string Password
        {
            get
            {
                string retStr = String.Empty;

                // Each byte holds two digits, byte 7 first: bytes 7, 6, 5 = 0x12, 0x34, 0x56 read
                // as "123456".
                for (int i = 7; i >= 5; i--)
                {
                    retStr += m_RawSettings[i].ToString("X2");
                }

                return retStr;
            }
            set
            {
                string error = CheckPassword(value);
                if (error != null)
                {
                    throw new ArgumentException(error);
                }

                // Digit pairs are stored as BCD from byte 7 down: "123456" puts 0x12 in byte 7,
                // 0x34 in byte 6 and 0x56 in byte 5.
                for (int i = 0; i < (value.Length / 2); i++)
                {
                    m_RawSettings[(SIZE - 1) - i] = Convert.ToByte(value.Substring(i * 2, 2), 16);
                }
            }
        }

        /// <summary>
        /// Kontrola vstupu hesla modulu
        /// </summary>
        /// <param name="pwd">Heslo</param>
        /// <returns>Chybová zpráva, nebo null, je-li heslo v pořádku</returns>
        public static string CheckPassword(string pwd)
        {
            // Digits are checked before length. An empty string fails on length, and a letter
            // reports a format error even when the length is also wrong.
            if (pwd == null)
            {
                return Messages.InvalidPwdEmpty;
            }

            foreach (Char c in pwd)
            {
                if ((c < '0') || (c > '9'))
                {
                    return Messages.InvalidPwdFormat;
                }
            }

            if (pwd.Length != 6)
            {
                return Messages.InvalidPwdLength;
            }

            return null;
        }
        #endregion
    }
}
