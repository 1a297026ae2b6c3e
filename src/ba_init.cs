/*
 * Turns fixed-layout byte buffers from board-device calls into managed structs and classes, and
 * wraps numeric error codes in an exception. Each constructor reads its fields at fixed offsets
 * from the given array, using BitConverter in the machine's byte order, and keeps no shared state.
 * Several types expose a static Length giving the buffer size their constructor reads. Most
 * override ToString to build a dotted display form. A buffer shorter than the offsets read makes
 * the constructor throw.
 */
using System;
using System.Text;
using System.Management;

namespace elDiag
{
    #region Error class

    public class BiosAPIExeption : Exception
    {
        private int m_errID;

        /// <summary>
        /// The message is the name of the TCBADEV_Error member matching errId; if no member
        /// matches, enum ToString yields the number itself as digits.
        /// </summary>
        public BiosAPIExeption(int errId):base(((TCBADEV_Error)Enum.ToObject(typeof(TCBADEV_Error),errId)).ToString())
        {
            m_errID = errId;
        }

        public int ErrorID
        {
            get { return m_errID; }
        }
    }
    #endregion
    #region Structs.
    // The structure used by the TCBADEV_SensorsGetInformations procedure.
    public struct InfoValue
    {
        public Int16 value;	/* Sensors value or the fan speed	*/
        public Int16 status;/* Associated status			*/

        /// <summary>
        /// The record at nPos is a 16-bit value, a 16-bit status at nPos + 2 and 4 reserved bytes.
        /// </summary>
        public InfoValue(byte[] bIn, int nPos)
        {
            value =  BitConverter.ToInt16(bIn, nPos);
            status =  BitConverter.ToInt16(bIn, nPos + 2);
        }	
	};

    // The structure used by the TCBADEV_SensorsGetNumInformation and TCBADEV_SensorsGetInformations procedures.
    public class SensorInfo
    {
        public ProbeType	eType;			// Probe type
	    public LocationType	eLocation;		// Location type

	    public InfoValue	readVal;		// Current value 
	    public InfoValue	nomVal;			// Nominal value 

	    public InfoValue	minVal;			// Minimal value 
	    public InfoValue	maxVal;			// Maximal value 

	    public string	desc;			// Free description 

        /// <summary>
        /// The layout is 56 bytes: two 32-bit enums at 0 and 4, four 8-byte InfoValue records at 8,
        /// 16, 24 and 32, and a 12-byte description at 44. Bytes 40 to 43 are never read.
        /// </summary>
        public static int Length { get { return 56; } }

        public SensorInfo(byte[] bIn)
        {
            // Enum.ToObject accepts values with no named member, so an unknown probe or location
            // code is kept as a plain number rather than rejected.
            eType = (ProbeType)Enum.ToObject(typeof(ProbeType), BitConverter.ToUInt32(bIn, 0));
            eLocation = (LocationType)Enum.ToObject(typeof(LocationType), BitConverter.ToUInt32(bIn, 4));
            readVal = new InfoValue(bIn, 8);
            nomVal = new InfoValue(bIn, 16);
            minVal = new InfoValue(bIn, 24);
            maxVal = new InfoValue(bIn, 32);
            // The description is a fixed 12-byte field cut at its first NUL; if it has no NUL, all
            // 12 characters are kept.
            desc = Encoding.ASCII.GetString(bIn, 44, 12);
            int end = desc.IndexOf('\0');
            if (end >= 0)
                desc = desc.Substring(0, end);
        }
    };

    // The structure used by the TCBADEV_DeviceGetVersion procedure
    public struct BaDeviceVersion
    {
        public byte	revision;/* device firmware revision			*/
        public byte	version; /* device firmware version			*/
        public ushort	build;   /* device firmware build			*/

        /// <summary>
        /// Unpacks a packed int low byte first, e.g. 0x00120304: version = 0x04 = 4, revision =
        /// 0x03 = 3, build = 0x0012 = 18, so ToString gives "4.3.18".
        /// </summary>
        public BaDeviceVersion(int v)
        {
            version =  Convert.ToByte(v & 0xff);
            v = v >> 8;
            revision =  Convert.ToByte(v & 0xff);
            v = v >> 8;
            build =  Convert.ToUInt16(v & 0xffff);
        }

        public override string ToString()
        {
            return version.ToString() + "." + revision.ToString() + "." + build.ToString();
        }
    }

    public struct BaPwrVersion
    {
        public byte revision, version, build;

        /// <summary>
        /// Needs at least three bytes, read in the order revision, version, build; {1,2,3} prints
        /// as "1.2-3".
        /// </summary>
        public BaPwrVersion(byte[] v)
        {
            revision = v[0];
            version = v[1];
            build = v[2];
        }

        public override string ToString()
        {
            return revision.ToString() + "." + version.ToString() + "-" + build.ToString();
        }
    }
    public struct BaUpsVersion
    {    
        public byte revision;/* device firmware revision			*/
        public byte version; /* device firmware version			*/

        /// <summary>
        /// The first byte is the version and the second is the revision, and ToString pads the
        /// revision to two digits, so {1,5} prints as "1.05".
        /// </summary>
        public BaUpsVersion(byte[] v)
        {
            version = v[0];
            revision = v[1];
        }

        public override string ToString()
        {
            return version.ToString() + "." + string.Format("{0:D2}", revision);
        }
    }
    public struct PwrFails
    {
        private UInt32[] Times;
        /// <summary>
        /// Reads three 32-bit values from offsets 0, 4 and 8, then orders them largest first.
        /// </summary>
        public PwrFails(byte[] bIn)
        {
            Times = new UInt32[3];
            Times[0] =  BitConverter.ToUInt32(bIn, 0);
            Times[1] = BitConverter.ToUInt32(bIn, 4);
            Times[2] =  BitConverter.ToUInt32(bIn, 8);

            // sort descending
            UInt32 tmp = 0;
            // One bubble pass moves the smallest value to Times[2]. Traced for {1,2,3}: i=0 swaps
            // to {2,1,3}, then i=1 swaps to {2,3,1}.
            for (int i = 0; i < 2; i++)
            {
                if (Times[i] < Times[i + 1])
                {
                    tmp = Times[i];
                    Times[i] = Times[i+1];
                    Times[i+1] = tmp;
                }
            }
            // Orders the two remaining values to finish the descending sort, e.g. {2,3,1} becomes
            // {3,2,1}.
            if (Times[0] < Times[1])
            {
                tmp = Times[0];
                Times[0] = Times[1];
                Times[1] = tmp;
            }
        }

        public UInt32 First { get { return Times[0]; }}
        public UInt32 Second { get { return Times[1]; } }
        public UInt32 Third { get { return Times[2]; } }
        public override string ToString()
        {
            return First.ToString() + "." + Second.ToString() + "." + Third.ToString();
        }
    }
    public struct ShutdownDump
    {
         public byte	Dump;
         public byte	LastState;
         public byte	CurrentState;
        
        /// <summary>
        /// Takes the first three bytes in order, matching Length = 3.
        /// </summary>
        public ShutdownDump(byte[] array) 
        {
            Dump = array[0];
            LastState = array[1];
            CurrentState = array[2];
        }

        public override string ToString()
        {
            // Each byte prints as two hex digits, so {0x0A,0x01,0xFF} gives "0A.01.FF".
            return Dump.ToString("X2") + "." + LastState.ToString("X2") + "." + CurrentState.ToString("X2");
        }

        public static int Length { get { return 3; } }
    }

    public struct UpsGpioPin
    {
        private UInt16	    ioAddress;/* IO address of MIO based GPIO			*/
        private Byte	    offset;	/* GPIO number within device				*/
        private Byte	    param;/* For future use						*/
        private UInt32      rsv;/* reserve */

        /// <summary>
        /// The 8-byte record has a 16-bit address at 0, single bytes at 2 and 3, and a 32-bit value
        /// at 4.
        /// </summary>
        public UpsGpioPin(byte[] bIn)
        {
            ioAddress = BitConverter.ToUInt16(bIn, 0);
            offset = bIn[2];
            param =  bIn[3];
            rsv = BitConverter.ToUInt32(bIn, 4);

        }

        public UInt16 IoAddress { get { return ioAddress; } }
        public byte Offset { get { return offset; } }
        public byte Param { get { return param; } }
        public UInt32 reserved { get { return rsv; } }

        public override string ToString()
        {
            return IoAddress.ToString() + " : " + Offset.ToString() + " (" + param.ToString() + ") (" + reserved.ToString() + ")";
        }
    }

    public struct Boardinformations
    {
        public String BoardName;     // board name, ANSI string
        public Byte BoardRev;       // board revision number
        public Byte BiosMajorVersion;    // POST/BIOS firmware version number
        public Byte BiosMinorVersion;    // POST/BIOS firmware version number

        /// <summary>
        /// Bytes 0 to 7 hold the name with trailing NULs trimmed, and bytes 8, 9 and 10 hold the
        /// revision and BIOS major and minor numbers. Length is 12, so byte 11 is never read.
        /// </summary>
        public Boardinformations(byte[] bIn)
        {
            char[] MyChar = { '\0' };
            BoardName = Encoding.ASCII.GetString(bIn, 0 , 8); 
            BoardName = BoardName.TrimEnd(MyChar);
            BoardRev = bIn[8];
            BiosMajorVersion = bIn[9];
            BiosMinorVersion = bIn[10];
        }

        public static int Length { get { return 12; } }

        public override string ToString()
        {
            return BoardName + " Rev:" + BoardRev + " - BiosVersion: " + Version;
        }

        /// <summary>
        /// The major number prints in unpadded hex and the minor in two-digit hex: major 0x1 with
        /// minor 0x05 gives "1.05", and with minor 0x1A gives "1.1A".
        /// </summary>
        public String Version { get { return BiosMajorVersion.ToString("X") + "." + BiosMinorVersion.ToString("X2"); }}
    }

    public struct BiosInfo
    {
        private byte b0;
        private byte b1;
        private byte b2;
        private byte b3;

        public BiosInfo(byte[] bIn)
        {
             b0 = bIn[0];
             b1 = bIn[1];
             b2 = bIn[2];
             b3 = bIn[3];
        }

        public static int Length { get { return 4; } }

        public override string ToString()
        {
            // All four bytes print as two-digit hex, dot separated.
            return b0.ToString("X2") + "." + b1.ToString("X2") + "." + b2.ToString("X2") + "." + b3.ToString("X2");
        }

        /// <summary>
        /// Only b0, and for 0x41 also b1, choose the result. Any other combination, such as b0 0x41
        /// with b1 0x00, returns the empty string.
        /// </summary>
        public String Type
        {
            get
            {
                String ret = "";

                if(b0 == 0x41)
                {
                    if(b1==0x42)
                    ret = "AB";
                    else if (b1 == 0x20)
                        ret = "A";
                }
                else if (b0 == 0x42)
                    ret = "B";
                else if (b0 == 0x43)
                    ret = "CX";
                
                return ret;
            }
        }
    }
    #endregion
}
