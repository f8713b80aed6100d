using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms.DataVisualization.Charting;

namespace TelnoZo.UsbDevices.SCMI
{
    /// <summary>
    /// Typed view over the raw settings block. Every property reads or writes its bytes in place,
    /// so changes show up in RawData at once.
    /// </summary>
    public class SCMI03Settings
    {
        /// <summary>
        /// Layout: bytes 0..127 hold scalar settings. Registers start at 256, 512 and 1024. Bytes
        /// 768..1023 hold 16 error-log slots of 16 bytes each.
        /// </summary>
        internal const int SIZE = 1280;

        byte[] m_RawSettings;

        public SCMI03Settings(byte[] sett)
        {
            // Keeps the caller's array, so writes through this object change it. Every accessor
            // assumes SIZE bytes, with offsets up to 1279.
            m_RawSettings = sett;
        }

        /// <summary>
        /// Initializes internal byte collection with default data, this constructor is used
        /// when settings are read from project file. Byte data is subsequently initialized
        /// from project file
        /// </summary>
        public SCMI03Settings()
        {
            // Every byte starts as 0xFF, which the version accessors treat as unset. A blank block
            // therefore reports "1.00" and 1, Function reads 0, and DispGlow and DispContrast read
            // 0.
            m_RawSettings = new byte[SIZE];

            for (int c = 0; c < SIZE; c++)
            {
                m_RawSettings[c] = 0xFF;
            }
        }

        /// <summary>
        /// Raw data pro prace s nastavenim (bez formatovani atd.)
        /// </summary>
        public byte[] RawData
        {
            get { return m_RawSettings; }
            set
            {
                // Only a block of exactly SIZE bytes is accepted. The array itself is kept, not
                // copied.
                if (value.Length != SIZE)
                {
                    throw new ArgumentException("Invalid raw data length (device settings).");
                }
                m_RawSettings = value;
            }
        }

        /// <summary>
        /// Vraci verzi SW (dvoumistny zapis do 1.00 (ve formatu XX.XX)
        /// </summary>
        public string VersionString
        {
            get
            {
                if ((m_RawSettings[26] != 0xFF) || (m_RawSettings[27] != 0xFF))
                {
                    // Both bytes are printed as hex, so 0x01, 0x05 shows as "1.05". Byte 27 always
                    // gets two digits.
                    return string.Format("{0}.{1}", m_RawSettings[26].ToString("X1"), m_RawSettings[27].ToString("X2"));
                }
                else
                {
                    return "1.00";
                }
            }
        }

        /// <summary>
        /// Vraci cislo verze SW
        /// </summary>
        public int VersionNumber
        {
            get
            {
                if ((m_RawSettings[26] != 0xFF) || (m_RawSettings[27] != 0xFF))
                {
                    // Reads the same two bytes as one number, high byte first. For example, 0x01,
                    // 0x05 gives 0x0105 = 261.
                    return (m_RawSettings[26] << 8) + m_RawSettings[27];
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// Vraci ekvitermni body mozne k vykresleni do grafu
        /// </summary>
        public List<DataPoint> EkviPoints
        {
            get
            {
                List<DataPoint> lst = new List<DataPoint>();
                // Four curve points sit in bytes 0..15, 4 bytes each: X as Int16, then Y as Int16,
                // both in tenths.
                for (int x = 0; x < 4; x++)
                {
                    lst.Add(new DataPoint(Convert.ToDouble(BitConverter.ToInt16(m_RawSettings, x * 4)) / 10, Convert.ToDouble(BitConverter.ToInt16(m_RawSettings, 2 + (x * 4))) / 10));
                }
                return lst;
            }
            set
            {
                // Exactly four points are required, one for each slot.
                if (value.Count != 4)
                {
                    throw new ArgumentException("Invalid equitherm data length (device settings).");
                }

                for (int x = 0; x < 4; x++)
                {
                    // Values are scaled by 10 and rounded to the nearest integer, with halves
                    // going to even. For example, X -15.0 becomes -150 and Y 42.5 becomes 425. A
                    // value outside ±3276.7 makes Convert.ToInt16 throw, after any earlier points
                    // have already been written.
                    Array.Copy(BitConverter.GetBytes(Convert.ToInt16(value[x].XValue * 10)), 0, m_RawSettings, x * 4, 2);
                    Array.Copy(BitConverter.GetBytes(Convert.ToInt16(value[x].YValues[0] * 10)), 0, m_RawSettings, 2 + (x * 4), 2);
                }
            }
        }

        /// <summary>
        /// Provozni mod automatiky
        /// </summary>
        public int Function
        {
            get
            {
                // Raw codes map to mode numbers 1..4 out of numeric order. Any other byte,
                // including 0xFF, reads as 0.
                switch (m_RawSettings[19])
                {
                    case 0x10: return 1;
                    case 0x30: return 2;
                    case 0x20: return 3;
                    case 0x01: return 4;
                    default: return 0;
                }
            }
            set
            {
                switch (value)
                {
                    case 1: m_RawSettings[19] = 0x10; break;
                    case 2: m_RawSettings[19] = 0x30; break;
                    case 3: m_RawSettings[19] = 0x20; break;
                    case 4: m_RawSettings[19] = 0x01; break;
                    // Numbers other than 1..4 write 0. A raw byte outside the four codes therefore
                    // becomes 0 after a read-write round trip.
                    default: m_RawSettings[19] = 0; break;
                }
            }
        }

        /// <summary>
        /// Pozadovana komfortni vnitrni teplota
        /// </summary>
        public decimal Comfort
        {
            get { return Convert.ToDecimal(BitConverter.ToInt16(m_RawSettings, 64)) / 10; }
            set
            {
                // Tenths as Int16 in BitConverter order. For example, 21.5 becomes 215, stored as
                // 0xD7, 0x00. If the conversion throws, the block is left unchanged because the
                // bytes are built before any write. The other decimal Int16 fields use the same
                // layout.
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value * 10));
                m_RawSettings[64] = bts[0];
                m_RawSettings[65] = bts[1];
            }
        }

        /// <summary>
        /// Pozadavek chlazeni
        /// </summary>
        public decimal CoolFixGoal
        {
            get { return Convert.ToDecimal(BitConverter.ToInt16(m_RawSettings, 66)) / 10; }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value * 10));
                m_RawSettings[66] = bts[0];
                m_RawSettings[67] = bts[1];
            }
        }

        /// <summary>
        /// Pozadavek primeho topeni
        /// </summary>
        public decimal HeatFixGoal
        {
            get { return Convert.ToDecimal(BitConverter.ToInt16(m_RawSettings, 68)) / 10; }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value * 10));
                m_RawSettings[68] = bts[0];
                m_RawSettings[69] = bts[1];
            }
        }

        /// <summary>
        /// Referencni teplota mistnosti
        /// </summary>
        public decimal RefRoomGoal
        {
            get { return Convert.ToDecimal(BitConverter.ToInt16(m_RawSettings, 70)) / 10; }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value * 10));
                m_RawSettings[70] = bts[0];
                m_RawSettings[71] = bts[1];
            }
        }

        /// <summary>
        /// Vypnuti podsvetleni displeje (0 = vzdy vypnuto)
        /// </summary>
        public byte DispTimeout
        {
            get { return m_RawSettings[21]; }
            set { m_RawSettings[21] = Convert.ToByte(value); }
        }

        /// <summary>
        /// Silan podsvetleni displeje
        /// </summary>
        public int DispGlow
        {
            // Stored inverted in steps of 14. Integer division truncates raw values that fall
            // between steps, so 190 reads as 4, and 0xFF reads as 0.
            get { return (255 - m_RawSettings[22]) / 14; }
            // Levels 0..18 fit; for example, 5 is written as 255 - 70 = 185. From 19 on, the
            // unchecked byte cast wraps: 19 gives 245, which reads back as 0.
            set { m_RawSettings[22] = (byte)(255 - (value * 14)); }
        }

        /// <summary>
        /// Kontrast displeje
        /// </summary>
        public int DispContrast
        {
            get { return (255 - m_RawSettings[23]) / 14; }
            // Uses the same inverted 14-step scale and the same 0..18 range as DispGlow.
            set { m_RawSettings[23] = (byte)(255 - (value * 14)); }
        }

        /// <summary>
        /// Nastaveni aktivace regulatoru pro zvyseni priskoku vnitrni teploty
        /// od vnejsi teploty
        /// </summary>
        public ERegActivation AttRegisterActivation
        {
            get { return ((ERegActivation)m_RawSettings[59]); }
            set { m_RawSettings[59] = (byte)value; }
        }

        /// <summary>
        /// Nastaveni aktivace regulatoru pro zvyseni vysokoteplotniho okruhu topeni
        /// od vnejsi teploty
        /// </summary>
        public ERegActivation MSpRegisterActivation
        {
            get { return ((ERegActivation)m_RawSettings[60]); }
            set { m_RawSettings[60] = (byte)value; }
        }

        /// <summary>
        /// Registr pro zvyseni priskoku vyssi teploty od vnitrni teploty
        /// </summary>
        public Register AttRegister
        {
            get { return new Register(m_RawSettings, 256); }
            // Copies as many bytes as value.RawData holds. Each register start has 256 bytes
            // before the next block, and 768 begins the error log.
            set { Array.Copy(value.RawData, 0, m_RawSettings, 256, value.RawData.Length); }
        }

        /// <summary>
        /// Registr pro zvyseni vyssi teploty pro vysokoteplotni okruh topeni
        /// </summary>
        public Register MSpRegister
        {
            get { return new Register(m_RawSettings, 512); }
            set { Array.Copy(value.RawData, 0, m_RawSettings, 512, value.RawData.Length); }
        }

        /// <summary>
        /// Registr pro zvyseni vyssi teploty pro nabijeni bojleru
        /// </summary>
        public Register DhwRegister
        {
            get { return new Register(m_RawSettings, 1024); }
            set { Array.Copy(value.RawData, 0, m_RawSettings, 1024, value.RawData.Length); }
        }

        /// <summary>
        /// Vraci mod ohrevu sanitarni vody
        /// </summary>
        public int DhwMode
        {
            // Byte 16 is shared. Bits 0..1 hold the mode, 0x04 is TurboDhwOn, 0x08 is
            // DesinfectionOn and 0x10 is EmergencyMode.
            get { return (m_RawSettings[16] & 0x03); }
            set
            {
                // Clearing bits 0..1 first makes the addition act as a bit write. The value must
                // be 0..3, because larger values add into the flag bits above.
                m_RawSettings[16] &= 0xFC;
                m_RawSettings[16] += Convert.ToByte(value);
            }
        }

        /// <summary>
        /// Teplota v nadrzi SV pro start ohrevu
        /// </summary>
        public int DhwStart
        {
            get { return BitConverter.ToInt16(m_RawSettings, 112); }
            set
            {
                // Unscaled Int16. Values outside -32768..32767 make Convert.ToInt16 throw before
                // anything is written.
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value));
                m_RawSettings[112] = bts[0];
                m_RawSettings[113] = bts[1];
            }
        }

        /// <summary>
        /// Teplota v nadrzi SV pro ukonceni ohrevu
        /// </summary>
        public int DhwStop
        {
            get { return BitConverter.ToInt16(m_RawSettings, 114); }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value));
                m_RawSettings[114] = bts[0];
                m_RawSettings[115] = bts[1];
            }
        }

        /// <summary>
        /// Maximalni otacky kompresoru pri ohrevu SV
        /// </summary>
        public int DhwMaxCompSpeed
        {
            get { return BitConverter.ToInt16(m_RawSettings, 116); }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value));
                m_RawSettings[116] = bts[0];
                m_RawSettings[117] = bts[1];
            }
        }

        /// <summary>
        /// Prioritni ohrev SV
        /// </summary>
        public bool TurboDhwOn
        {
            get { return ((m_RawSettings[16] & 0x4) > 0); }
            set
            {
                // Clearing the bit before adding 0x04 stops a repeated true from carrying into the
                // next bit.
                m_RawSettings[16] &= 0xFB;
                if (value)
                {
                    m_RawSettings[16] += 0x4;
                }
            }
        }

        /// <summary>
        /// Desinfekce nadrze SV
        /// </summary>
        public bool DesinfectionOn
        {
            get { return ((m_RawSettings[16] & 0x8) > 0); }
            set
            {
                m_RawSettings[16] &= 0xF7;
                if (value)
                {
                    m_RawSettings[16] += 0x8;
                }
            }
        }

        /// <summary>
        /// Nastavena teplota nadrze SV pro desinfekci
        /// </summary>
        public byte DesinfectionValue
        {
            get { return m_RawSettings[127]; }
            set { m_RawSettings[127] = value; }
        }

        /// <summary>
        /// Minimalni venkovni teplota pro dvouzdrojovy provoz
        /// </summary>
        public int BivATMin
        {
            get { return BitConverter.ToInt16(m_RawSettings, 118); }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value));
                m_RawSettings[118] = bts[0];
                m_RawSettings[119] = bts[1];
            }
        }

        /// <summary>
        /// Rozdil venkovni teploty od pozadovane teploty pro dvouzdrojovy provoz
        /// </summary>
        public int BivCompBelow
        {
            get { return BitConverter.ToInt16(m_RawSettings, 120); }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value));
                m_RawSettings[120] = bts[0];
                m_RawSettings[121] = bts[1];
            }
        }

        /// <summary>
        /// Minimalni prodleva zapojeni dalsiho zdroje tepla pri dvouzdrojovem provozu
        /// </summary>
        public int BivDelay
        {
            get { return BitConverter.ToInt16(m_RawSettings, 122); }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value));
                m_RawSettings[122] = bts[0];
                m_RawSettings[123] = bts[1];
            }
        }

        /// <summary>
        /// Provozni mod, kdy by pouzit jenom kotel
        /// </summary>
        public bool EmergencyMode
        {
            get { return ((m_RawSettings[16] & 0x10) > 0); }
            set
            {
                m_RawSettings[16] &= 0xEF;
                if (value)
                {
                    m_RawSettings[16] += 0x10;
                }
            }
        }

        /// <summary>
        /// Vrati default konstantu na zadane adrese
        /// </summary>
        /// <param name="index">Adresa default konstanty</param>
        /// <returns></returns>
        public float DefConstGet(int index)
        {
            // Constants are Int32 values in millionths, starting at byte 32; for example, raw
            // 1500000 reads as 1.5. Indexes 0..4 cover bytes 32..51, and byte 52 onward belongs to
            // the CompReg fields.
            return Convert.ToSingle(BitConverter.ToInt32(m_RawSettings, 32 + (index * 4))) / 1000000;
        }

        /// <summary>
        /// Nastavi default konstantu na zadane adrese
        /// </summary>
        /// <param name="index">Adresa default konstanty</param>
        public void DefConstSet(float value, int index)
        {
            // The product is rounded to an integer. Values beyond about ±2147.48 overflow Int32
            // and throw.
            Array.Copy(BitConverter.GetBytes(Convert.ToInt32(value * 1000000)), 0, m_RawSettings, 32 + (index * 4), 4);
        }

        /// <summary>
        /// Vykyv od pozadovane teploty pro spusteni roztavovani
        /// </summary>
        public decimal DefrostOffset
        {
            get { return Convert.ToDecimal(BitConverter.ToInt16(m_RawSettings, 80)) / 10; }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value * 10));
                m_RawSettings[80] = bts[0];
                m_RawSettings[81] = bts[1];
            }
        }

        /// <summary>
        /// Venkovni teplota pro ukonceni roztavovani
        /// </summary>
        public int DefrostStop
        {
            get { return BitConverter.ToInt16(m_RawSettings, 82); }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value));
                m_RawSettings[82] = bts[0];
                m_RawSettings[83] = bts[1];
            }
        }

        /// <summary>
        /// Delka roztavovani
        /// </summary>
        public int DefrostLength
        {
            get { return BitConverter.ToInt16(m_RawSettings, 84); }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value));
                m_RawSettings[84] = bts[0];
                m_RawSettings[85] = bts[1];
            }
        }

        /// <summary>
        /// Minimalni doba mezi roztavovanim
        /// </summary>
        public int DefrostPeriod
        {
            get { return BitConverter.ToInt16(m_RawSettings, 86); }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value));
                m_RawSettings[86] = bts[0];
                m_RawSettings[87] = bts[1];
            }
        }

        /// <summary>
        /// Venkovni teplota nad kterou se nepustisti dvouzdrojovy provoz behem roztavovani
        /// </summary>
        public int DefrostITBiv
        {
            get { return BitConverter.ToInt16(m_RawSettings, 88); }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value));
                m_RawSettings[88] = bts[0];
                m_RawSettings[89] = bts[1];
            }
        }

        /// <summary>
        /// Venkovni teplota pod kterou se zakazuje roztavovani
        /// </summary>
        public int DefrostITForbid
        {
            get { return BitConverter.ToInt16(m_RawSettings, 90); }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value));
                m_RawSettings[90] = bts[0];
                m_RawSettings[91] = bts[1];
            }
        }

        /// <summary>
        /// Minimalni rozdil teploty na vyvodu kotle a teploty kotle pro zapojeni cerpadla kotle
        /// </summary>
        public int WaterReqDelta
        {
            get { return BitConverter.ToInt16(m_RawSettings, 92); }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value));
                m_RawSettings[92] = bts[0];
                m_RawSettings[93] = bts[1];
            }
        }

        /// <summary>
        /// Minimalni otacky cerpadla kotle
        /// </summary>
        public int WaterPumpMin
        {
            get { return BitConverter.ToInt16(m_RawSettings, 94); }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value));
                m_RawSettings[94] = bts[0];
                m_RawSettings[95] = bts[1];
            }
        }

        /// <summary>
        /// Maximalni otacky cerpadla kotle
        /// </summary>
        public int WaterPumpMax
        {
            get { return BitConverter.ToInt16(m_RawSettings, 96); }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value));
                m_RawSettings[96] = bts[0];
                m_RawSettings[97] = bts[1];
            }
        }

        /// <summary>
        /// Parametr P pro regulaci kotle
        /// </summary>
        public int WaterRegP
        {
            get { return BitConverter.ToInt16(m_RawSettings, 98); }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value));
                m_RawSettings[98] = bts[0];
                m_RawSettings[99] = bts[1];
            }
        }

        /// <summary>
        /// Parametr D pro regulaci kotle
        /// </summary>
        public int WaterRegD
        {
            get { return BitConverter.ToInt16(m_RawSettings, 100); }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value));
                m_RawSettings[100] = bts[0];
                m_RawSettings[101] = bts[1];
            }
        }

        /// <summary>
        /// Perioda posuvu pro regulaci kotle
        /// </summary>
        public int WaterRegPeriod
        {
            get { return BitConverter.ToInt16(m_RawSettings, 102); }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value));
                m_RawSettings[102] = bts[0];
                m_RawSettings[103] = bts[1];
            }
        }

        /// <summary>
        /// Maximalni doba behu kotle pro vynuceni pauzy
        /// </summary>
        public decimal WaterOverheatTime
        {
            get { return Convert.ToDecimal(BitConverter.ToUInt16(m_RawSettings, 24)) / 10; }
            // Unsigned tenths, so the range is 0..6553.5. A negative value makes Convert.ToUInt16
            // throw.
            set { Array.Copy(BitConverter.GetBytes(Convert.ToUInt16(value * 10)), 0, m_RawSettings, 24, 2); }
        }

        /// <summary>
        /// Teplota kotle pro vynuceni pauzy
        /// </summary>
        public decimal WaterOverheatValue
        {
            get { return Convert.ToDecimal(BitConverter.ToUInt16(m_RawSettings, 28)) / 10; }
            set { Array.Copy(BitConverter.GetBytes(Convert.ToUInt16(value * 10)), 0, m_RawSettings, 28, 2); }
        }

        /// <summary>
        /// MInimalni doba trvani pauzy po prekroceni teploty kotle
        /// </summary>
        public decimal WaterMinPause
        {
            get { return Convert.ToDecimal(BitConverter.ToUInt16(m_RawSettings, 30)) / 10; }
            set { Array.Copy(BitConverter.GetBytes(Convert.ToUInt16(value * 10)), 0, m_RawSettings, 30, 2); }
        }

        /// <summary>
        /// Vliv HDO v tarifu NT
        /// </summary>
        public int HdoInfluence
        {
            get { return m_RawSettings[20]; }
            // The cast keeps only the low 8 bits, so 300 is stored as 44.
            set { m_RawSettings[20] = (byte)value; }
        }

        /// <summary>
        /// Funkce pro 1. rele
        /// </summary>
        public int Rel1Function
        {
            // Byte 56 holds the function in bits 0..6 and the logic in bit 7. Relays 2 and 3 use
            // bytes 57 and 58 the same way.
            get { return (m_RawSettings[56] & 0x7F); }
            // Bit 7 is kept and the value is masked to 7 bits, so 130 is stored as function 2.
            set { m_RawSettings[56] = Convert.ToByte((m_RawSettings[56] & 0x80) + (value & 0x7F)); }
        }

        /// <summary>
        /// Funkce pro 2. rele
        /// </summary>
        public int Rel2Function
        {
            get { return (m_RawSettings[57] & 0x7F); }
            set { m_RawSettings[57] = Convert.ToByte((m_RawSettings[57] & 0x80) + (value & 0x7F)); }
        }

        /// <summary>
        /// Funkce pro 3. rele
        /// </summary>
        public int Rel3Function
        {
            get { return (m_RawSettings[58] & 0x7F); }
            set { m_RawSettings[58] = Convert.ToByte((m_RawSettings[58] & 0x80) + (value & 0x7F)); }
        }

        /// <summary>
        /// Logika 1. rele
        /// </summary>
        public int Rel1Logic
        {
            // Shifting right by 7 leaves only 0 or 1.
            get { return (m_RawSettings[56] >> 7); }
            set
            {
                m_RawSettings[56] &= 0x7F;
                // Any positive value sets the logic bit. Zero or a negative value clears it.
                if (value > 0)
                {
                    m_RawSettings[56] += 0x80;
                }
            }
        }

        /// <summary>
        /// Logika 2. rele
        /// </summary>
        public int Rel2Logic
        {
            get { return (m_RawSettings[57] >> 7); }
            set
            {
                m_RawSettings[57] &= 0x7F;
                if (value > 0)
                {
                    m_RawSettings[57] += 0x80;
                }
            }
        }

        /// <summary>
        /// Logika 3. rele
        /// </summary>
        public int Rel3Logic
        {
            get { return (m_RawSettings[58] >> 7); }
            set
            {
                m_RawSettings[58] &= 0x7F;
                if (value > 0)
                {
                    m_RawSettings[58] += 0x80;
                }
            }
        }

        /// <summary>
        /// Dolni povolena teplota venkovniho cidla
        /// </summary>
        public decimal ProtOtMin
        {
            get { return Convert.ToDecimal(BitConverter.ToInt16(m_RawSettings, 104)) / 10; }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value * 10));
                m_RawSettings[104] = bts[0];
                m_RawSettings[105] = bts[1];
            }
        }

        /// <summary>
        /// Horni povolena teplota venkovniho cidla
        /// </summary>
        public decimal ProtOtMax
        {
            get { return Convert.ToDecimal(BitConverter.ToInt16(m_RawSettings, 106)) / 10; }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value * 10));
                m_RawSettings[106] = bts[0];
                m_RawSettings[107] = bts[1];
            }
        }

        /// <summary>
        /// Dolni povolena teplota prutoku
        /// </summary>
        public decimal ProtFlowMin
        {
            get { return Convert.ToDecimal(BitConverter.ToInt16(m_RawSettings, 108)) / 10; }
            set
            {
                byte[] bts = BitConverter.GetBytes(Convert.ToInt16(value * 10));
                m_RawSettings[108] = bts[0];
                m_RawSettings[109] = bts[1];
            }
        }

        /// <summary>
        /// Doba posuvu termostatickeho ventilu chladiciho okruhu
        /// </summary>
        public byte CompRegPeriod
        {
            get { return m_RawSettings[52]; }
            set { m_RawSettings[52] = value; }
        }

        /// <summary>
        /// Proporcionalni parametr regulace termostatickeho ventilu chladiciho okruhu
        /// </summary>
        public byte CompRegP
        {
            get { return m_RawSettings[53]; }
            set { m_RawSettings[53] = value; }
        }

        /// <summary>
        /// Regulacni offset pro otevrene polohy termostatickeho ventilu chladiciho okruhu
        /// </summary>
        public byte CompRegMinVal
        {
            get { return m_RawSettings[54]; }
            set { m_RawSettings[54] = value; }
        }

        /// <summary>
        /// Regulacni offset pro zavrene polohy termostatickeho ventilu chladiciho okruhu
        /// </summary>
        public byte CompRegMaxVal
        {
            get { return m_RawSettings[55]; }
            set { m_RawSettings[55] = value; }
        }

        /// <summary>
        /// Delic otacek kompresoru s otackami cerpadel
        /// </summary>
        public byte CompSpeedDivider
        {
            get { return m_RawSettings[61]; }
            set { m_RawSettings[61] = value; }
        }

        /// <summary>
        /// Konstanta prutokomeru
        /// </summary>
        public ushort FlowmeterConstant
        {
            get { return BitConverter.ToUInt16(m_RawSettings, 62); }
            set { Array.Copy(BitConverter.GetBytes(value), 0, m_RawSettings, 62, 2); }
        }

        /// <summary>
        /// Pozice prvni chyby
        /// </summary>
        public byte ErrorAddress
        {
            get { return m_RawSettings[18]; }
            set { m_RawSettings[18] = value; }
        }

        /// <summary>
        /// Vraci platne chyby
        /// </summary>
        public List<SCMI03ErrLogItem> Errors
        {
            get
            {
                List<SCMI03ErrLogItem> lst = new List<SCMI03ErrLogItem>();
                // ErrorAddress is cut down to the start of a 16-byte slot. For example, 0x25 gives
                // 0x20, which is read at 768 + 0x20 = 800.
                byte addr = Convert.ToByte(ErrorAddress & 0xF0);
                for (int x = 0; x < 16; x++)
                {
                    SCMI03ErrLogItem itm = new SCMI03ErrLogItem(m_RawSettings, 768 + addr);
                    // Slots whose item is not IsValid are skipped, so the list holds 0 to 16
                    // entries.
                    if (itm.IsValid)
                    {
                        lst.Add(itm);
                    }
                    // addr is a byte, so stepping back from 0x00 wraps to 0xF0. The 16 slots are
                    // walked as a ring, backwards from ErrorAddress. Starting at 0x20 the reads go
                    // to 800, 784, 768, then 1008, 992 and on.
                    addr -= 0x10;
                }
                return lst;
            }
        }

        /// <summary>
        /// Heslo pro servisni parametry
        /// </summary>
        public uint Password
        {
            get
            {
                // The password is 24 bits stored high byte first at 0x7C..0x7E. This is the
                // reverse of the BitConverter order used elsewhere. For example, 0x123456 is
                // stored as 0x12, 0x34, 0x56.
                uint retval = Convert.ToUInt32(m_RawSettings[0x7E]);
                retval += Convert.ToUInt32(m_RawSettings[0x7D]) << 8;
                retval += Convert.ToUInt32(m_RawSettings[0x7C]) << 16;
                return retval;
            }
            set
            {
                // On a little-endian host, GetBytes gives the low byte first, so [0] goes to 0x7E.
                // The top byte of the uint is dropped, so values above 0xFFFFFF do not read back.
                // Byte 0x7F belongs to DesinfectionValue and is not touched.
                m_RawSettings[0x7E] = BitConverter.GetBytes(value)[0];
                m_RawSettings[0x7D] = BitConverter.GetBytes(value)[1];
                m_RawSettings[0x7C] = BitConverter.GetBytes(value)[2];
            }
        }
    }
}
