/*
 * Wraps a native device-control DLL so callers can probe board, hardware-monitor, power-controller
 * and UPS services. Each request goes through BaDeviceIoControl as a group constant plus an offset
 * constant, with a fixed-size output buffer. A non-zero return code means failure: methods either
 * return false, return a fallback, or throw BiosAPIExeption carrying that code. Init must run
 * first. It checks the files, probes the general API, then creates HwMon, then probes PWRCTRL and
 * only then creates and probes the UPS. Listeners learn which stage succeeded through the events
 * and the OnData text messages.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace elDiag
{
	class BiosAPI
	{
		/// <summary>
		/// Group constants select a service area and the IOFFS_ constants select a request within
		/// it; the pair is always passed together as the first two BaDeviceIoControl arguments.
		/// </summary>
		private const uint IGRP_GENERAL				= 0;
		private const uint IOFFS_GENERAL_VERSION				= 0;
		private const uint IOFFS_GENERAL_GETBOARDNAME			= 1;
		private const uint IOFFS_GENERAL_BOARD_INFORMATION		= 2;
		private const uint IOFFS_GENERAL_GET_CMOS				= 161;
		private const uint IOFFS_GENERAL_GET_BIOS_NAME			= 162;

		private const uint IGRP_SYSTEM					= 0x2000;
		/// <summary>
		/// Offset 0 returns the sensor count, and sensors themselves are addressed from offset 1
		/// upward, which is why enumeration starts at SENSOR_MIN.
		/// </summary>
		private const uint IOFFS_SYSTEM_COUNT_SENSORS			= 0;
		private const uint IOFFS_SYSTEM_SENSOR_MIN			= 1;

		private const uint IGRP_SERVICES				= 0x3000;

		private const uint IGRP_PWRCTRL					= 0x4000;
		private const uint IOFFS_PWRCTRL_BOOTLDR_REV			= 0;
		private const uint IOFFS_PWRCTRL_FIRMWARE_REV			= 1;
		private const uint IOFFS_PWRCTRL_DEVICE_ID			= 2;
		private const uint IOFFS_PWRCTRL_OPERATING_TIME		= 3;
		private const uint IOFFS_PWRCTRL_BOARD_TEMP			= 4;
		private const uint IOFFS_PWRCTRL_INPUT_VOLTAGE		= 5;
		private const uint IOFFS_PWRCTRL_SERIAL_NUMBER		= 6;
		private const uint IOFFS_PWRCTRL_BOOT_COUNTER			= 7;
		private const uint IOFFS_PWRCTRL_PRODUCTION_DATE		= 8;
		private const uint IOFFS_PWRCTRL_BOARD_POSITION		= 9;
		private const uint IOFFS_PWRCTRL_SHUTDOWN_REASON		= 10;
		private const uint IOFFS_PWRCTRL_TEST_COUNTER			= 11;
		private const uint IOFFS_PWRCTRL_TEST_NUMBER			= 12;

		private const uint IGRP_SUPS					= 0x00005000;
		private const uint IOFFS_SUPS_ENABLE			= 0;
		private const uint IOFFS_SUPS_STATUS			= 1;
		private const uint IOFFS_SUPS_REVISION			= 2;
		private const uint IOFFS_SUPS_PWRFAIL_COUNTER	= 3;
		private const uint IOFFS_SUPS_PWRFAIL_TIMES		= 4;
		private const uint IOFFS_SUPS_SET_SHUTDOWN_TYPE	= 5;
		private const uint IOFFS_SUPS_GET_SHUTDOWN_TYPE= 6;
		private const uint IOFFS_SUPS_ACTIVE_COUNT		= 7;
		private const uint IOFFS_SUPS_INTERNAL_PWRF_STATUS= 8;
		private const uint IOFFS_SUPS_CAPACITY_TEST		= 9;
		private const uint IOFFS_SUPS_TEST_RESULT		= 10;
		/// <summary>
		/// Unlike the neighbouring UPS offsets this one is not sequential; it is sent exactly as
		/// written.
		/// </summary>
		private const uint IOFFS_SUPS_GPIO_PIN			= 0xA0;

		/// <summary>
		/// These paths are only used for the existence checks in Init; the DllImport declarations
		/// below load the DLLs by bare name, so changing a path does not change which DLL is
		/// loaded.
		/// </summary>
		private string _FileDriver = "C:\\Windows\\system32\\drivers\\TcBaDev.sys";
		private string _FileApiDll = "C:\\Windows\\system32\\TcBaDevApi.dll";
		private string _FileFunDll = "C:\\Windows\\system32\\TcBaDevFun.dll";
		private bool _DriverExists = false;
		private bool _ApiDllExists = false;
		private bool _FunDllExists = false;

		/// <summary>
		/// Created eagerly with the instance, unlike m_HWmon and m_UPS, which stay null until Init
		/// creates them.
		/// </summary>
		private GeneralCl		m_GeneralCl			= new GeneralCl();
		private SystemCl		m_SystemCl			= new SystemCl();
		private DeviceServiceCl	m_DeviceServiceCl	= new DeviceServiceCl();
		private PwrServiceCl	m_PwrServiceCl		= new PwrServiceCl();

		/// <summary>
		/// Written by Init and its helpers; they read false until Init has run.
		/// </summary>
		private bool			m_PWRCTRLSupported		= false;
		private bool			m_UpsServiceSupported	= false;
		private bool			m_BatterySupported		= false;
		private bool			m_HWmonSupported		= false;
		private bool			_BapiSupported			= false;

		/* Device Events */
		public delegate void _OnData( object sender, string s );
		/// <summary>
		/// Receives human-readable status lines, such as missing-file notices and "not supported"
		/// messages, in addition to the typed events.
		/// </summary>
		public event _OnData OnData;

		public delegate void _OnApiSupported		( object sender, System.EventArgs e );
		public delegate void _OnApiNotSupported		( object sender, System.EventArgs e );
		/// <summary>
		/// The UPS and HWmon events pass a BiosAPIExeption as their argument; the supported case is
		/// raised with code 0.
		/// </summary>
		public delegate void _OnUpsServiceNotSupported		( object sender, BiosAPIExeption e );
		public delegate void _OnUpsServiceSupported			( object sender, BiosAPIExeption e );
		public delegate void _OnHWmonServiceNotSupported		( object sender, BiosAPIExeption e );
		public delegate void _OnHWmonServiceSupported			( object sender, System.EventArgs e );
		public delegate void _OnPWRCTRLServiceNotSupported		( object sender, System.EventArgs e );

		public event _OnApiSupported		OnApiSupported;
		public event _OnApiNotSupported		OnApiNotSupported;

		public event _OnUpsServiceNotSupported	OnUpsServiceNotSupported;
		public event _OnUpsServiceSupported		OnUpsServiceSupported;

		public event _OnHWmonServiceNotSupported OnHWmonServiceNotSupported;
		public event _OnHWmonServiceSupported	 OnHWmonServiceSupported;
		public event _OnPWRCTRLServiceNotSupported OnPWRCTRLServiceNotSupported;

		/// <summary>
		/// Construction does no device access; Init must be called before the support flags mean
		/// anything and before HwMon or S_UPS can be non-null.
		/// </summary>
		public BiosAPI()
		{
		}
		~BiosAPI()
		{
		}

		/// <summary>
		/// Null until CreateHwMon succeeds; m_UPS is likewise null until CreateUps runs.
		/// </summary>
		private HwMonCl			m_HWmon;
		private UPSCl			m_UPS;

		/// <summary>
		/// Subscribe to the events before calling this, because each is raised once here and not
		/// replayed. A missing file only produces an OnData message and does not stop the probing.
		/// If the DLL itself cannot be loaded, the P/Invoke call throws instead of returning false.
		/// </summary>
		public void Init()
		{
			DriverExists = CheckFile( FileDriver );
			ApiDllExists = CheckFile( FileApiDll );
			FunDllExists = CheckFile( FileFunDll );

			// Everything below depends on the general API answering, so HwMon, PWRCTRL and UPS are
			// never touched when this probe fails.
			if( General.CheckApiSupport() == true )
			{
				BapiSupported = true;
				if( OnApiSupported != null )
				{
					System.EventArgs e = new System.EventArgs();
					OnApiSupported( this, e );
				}

				// Can throw out of Init when the sensor count request fails and no
				// OnHWmonServiceNotSupported handler is attached.
				CreateHwMon();

				if( PWRCTRL.CheckPwrctrlSupport() == true )
				{
					m_PWRCTRLSupported = true;

					// The UPS object is only created once PWRCTRL has answered; its own support is
					// then decided by CheckUpsSupport, not by construction.
					CreateUps();

					if( S_UPS != null )
					{
						if( S_UPS.CheckUpsSupport() == true )
						{
							m_UpsServiceSupported = true;
							if( OnUpsServiceSupported != null )
							{
								OnUpsServiceSupported( this, new BiosAPIExeption(0) );
							}
						}
						else
						{
							if( OnData != null )
							{
								OnData( this, "UPS not supported" );
							}

							if( OnUpsServiceNotSupported != null )
							{
								OnUpsServiceNotSupported( this, new BiosAPIExeption( 0x20000801 ) );
							}
						}
					}
				}
				else
				{
					m_PWRCTRLSupported = false;
					System.EventArgs f = new System.EventArgs();
					if( OnPWRCTRLServiceNotSupported != null )
					{
						OnPWRCTRLServiceNotSupported( this, f );
					}

					if( OnData != null )
					{
						OnData( this, "PWRCTRL not supported" );
					}
				}
			}
			else
			{
				if( OnApiNotSupported != null )
				{
					System.EventArgs e = new System.EventArgs();
					OnApiNotSupported( this, e );
				}

				if( OnData != null )
				{
					OnData( this, "BIOSApi not supported" );
				}
			}
		}

		/// <summary>
		/// Returns null when Init has not run, the API probe failed, or sensor-count retrieval
		/// threw.
		/// </summary>
		public HwMonCl HwMon
		{
			get
			{
				return m_HWmon;
			}
		}
		public bool HwMonSupported
		{
			get
			{
				return m_HWmonSupported;
			}
		}

		public GeneralCl General
		{
			get
			{
				return m_GeneralCl;
			}
		}

		/// <summary>
		/// Because this property is named System, expression code in this class cannot reach the
		/// System namespace by that name, hence the global:: prefix in CheckFile.
		/// </summary>
		public SystemCl System
		{
			get
			{
				return m_SystemCl;
			}
		}

		public DeviceServiceCl DeviceService
		{
			get
			{
				return m_DeviceServiceCl;
			}
		}

		public PwrServiceCl PWRCTRL
		{
			get
			{
				return m_PwrServiceCl;
			}
		}
		public bool IsPWRCTRLSupported
		{
			get
			{
				return m_PWRCTRLSupported;
			}
		}

		/// <summary>
		/// Null unless Init reached the PWRCTRL-supported branch.
		/// </summary>
		public UPSCl S_UPS
		{
			get
			{
				return m_UPS;
			}
		}
		public bool IsUpsSupported
		{
			get
			{
				return m_UpsServiceSupported;
			}
		}

		public bool IsBatterySupported
		{
			get
			{
				return m_BatterySupported;
			}
		}

		/* API functions */
		[DllImport("TcBaDevApi.dll", CallingConvention = CallingConvention.StdCall)]
		private static extern Int32 BaDeviceIoControl(
			UInt32 nIndexGroup,
			UInt32 nIndexOffset,
			[MarshalAs( UnmanagedType.LPArray )] byte[] pInBuffer,
			UInt32 nInBufferSize,
			[MarshalAs( UnmanagedType.LPArray )] byte[] pOutBuffer,
			UInt32 nOutBufferSize,
			ref UInt32 pBytesReturned,
			UInt32 nModifier
			);

		/// <summary>
		/// Each version entry point returns a packed Int32 that the GeneralCl wrappers hand to
		/// BaDeviceVersion unchanged.
		/// </summary>
		[DllImport( "TcBaDevApi.dll", CallingConvention = CallingConvention.StdCall )]
		private static extern Int32 BaGetDllVersion();

		[DllImport( "TcBaDevFun.dll", CallingConvention = CallingConvention.StdCall )]
		private static extern Int32 BaGetFunDllVersion();

		[DllImport( "TcBaDevApi.dll", CallingConvention = CallingConvention.StdCall )]
		private static extern Int32 BaGetDrvVersion();

		[DllImport( "TcBaDevApi.dll", CallingConvention = CallingConvention.StdCall )]
		private static extern Int32 BaGetApiVersion();

		/// <summary>
		/// The caller supplies the output buffer; GetMainboardType passes 24 bytes.
		/// </summary>
		[DllImport( "TcBaDevFun.dll", CallingConvention = CallingConvention.StdCall )]
		private static extern Int32 BaGenGetMainboardType( [MarshalAs( UnmanagedType.LPArray )] byte[] pType );

/* Hwmon functions */
		private static int BaSysGetSensorInfo( UInt32 idx, ref byte[] pInfo )
		{
			// The output size is taken from SensorInfo.Length, not from pInfo, so every caller
			// must allocate at least that many bytes; the returned-bytes count is discarded.
			byte[] bIn = null;
			UInt32 dummy_ret = 0;
			return BaDeviceIoControl( IGRP_SYSTEM, idx, bIn, 0, pInfo, (UInt32)SensorInfo.Length, ref dummy_ret, 0 );
		}

		private bool CheckFile(string s)
		{
			// global:: is needed here because the System property of this class would otherwise
			// capture the name in this expression.
			if( global::System.IO.File.Exists( s ) == false )
			{
				// Reports through OnData and returns false rather than throwing, so a missing file
				// never aborts Init by itself.
				string str = s + " not found!\r\n";
				if( OnData != null )
				{
					OnData( this, str );
				}
				return false;
			}
			return true;
		}
		/// <summary>
		/// Set only by Init through the private setter; false before Init or when the file is
		/// absent.
		/// </summary>
		public bool DriverExists
		{
			get
			{
				return _DriverExists;
			}
			private set
			{
				_DriverExists = value;
			}
		}
		public bool ApiDllExists
		{
			get
			{
				return _ApiDllExists;
			}
			private set
			{
				_ApiDllExists = value;
			}
		}
		public bool FunDllExists
		{
			get
			{
				return _FunDllExists;
			}
			private set
			{
				_FunDllExists = value;
			}
		}
		public bool BapiSupported
		{
			get
			{
				return _BapiSupported;
			}
			private set
			{
				_BapiSupported = value;
			}
		}
		/// <summary>
		/// Only has an effect if set before Init, since the check reads it once there.
		/// </summary>
		public string FileDriver
		{
			get
			{
				return _FileDriver;
			}
			set
			{
				_FileDriver = value;
			}
		}
		public string FileApiDll
		{
			get
			{
				return _FileApiDll;
			}
			set
			{
				_FileApiDll = value;
			}
		}
		public string FileFunDll
		{
			get
			{
				return _FileFunDll;
			}
			set
			{
				_FileFunDll = value;
			}
		}

		/// <summary>
		/// The supported flag is raised before the constructor runs and lowered again if the
		/// constructor throws BiosAPIExeption. When nobody handles the not-supported event, the
		/// exception is rethrown to the Init caller. The supported event fires only after the
		/// object exists.
		/// </summary>
		private void CreateHwMon()
		{
			try
			{
				m_HWmonSupported = true;
				m_HWmon = new HwMonCl();
				if( OnHWmonServiceSupported != null )
				{
					System.EventArgs e = new System.EventArgs();
					OnHWmonServiceSupported( this, e );
				}
			}
			catch( BiosAPIExeption b )
			{
				m_HWmonSupported = false;
				if( OnHWmonServiceNotSupported != null )
				{
					OnHWmonServiceNotSupported( this, b );
				}
				else
				{
					throw b;
		        }
			}
		}

		/// <summary>
		/// A BiosAPIExeption here leaves m_UPS null, which Init checks before calling
		/// CheckUpsSupport.
		/// </summary>
		private void CreateUps()
		{
			try
			{
				m_UPS = new UPSCl();
			}
			catch( BiosAPIExeption )
			{
				m_UpsServiceSupported = false;
			}
		}

		/// <summary>
		/// Holds the sensor count read once at construction plus a cursor for sequential
		/// enumeration; the cursor is the only mutable state.
		/// </summary>
		public class HwMonCl
		{
			private UInt32 m_nSensor;
			private UInt32 m_nActSensor;

			public HwMonCl()
			{
				byte[] bOut = new byte[4];
				byte[] bIn = null;
				UInt32 nRet = 0;

				// Construction fails with the driver's code if the count request fails, so an
				// existing HwMonCl always has a count.
				int nRes = BiosAPI.BaDeviceIoControl( IGRP_SYSTEM, IOFFS_SYSTEM_COUNT_SENSORS, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				// Reads the 4 returned bytes in machine byte order, which is little-endian on
				// Windows.
				m_nSensor = BitConverter.ToUInt32( bOut, 0 );
				// Starting the cursor at the first sensor lets enumSensor work even when
				// getFirstSensor is never called.
				m_nActSensor = IOFFS_SYSTEM_SENSOR_MIN;
			}

			public UInt32 numberOfSensors
			{
				get
				{
					return m_nSensor;
				}
			}

			/// <summary>
			/// Reads sensor 1 and moves the cursor to 2, so the next enumSensor returns the second
			/// sensor.
			/// </summary>
			public SensorInfo getFirstSensor()
			{
				byte[] bOut = new byte[SensorInfo.Length];
				int nRes = BiosAPI.BaSysGetSensorInfo( IOFFS_SYSTEM_SENSOR_MIN, ref bOut );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				SensorInfo si = new SensorInfo( bOut );
				m_nActSensor = IOFFS_SYSTEM_SENSOR_MIN + 1;

				return si;
			}

			/// <summary>
			/// Returns false once the cursor passes the count, leaving si unchanged. With 3
			/// sensors, getFirstSensor yields 1, enumSensor yields 2 and 3, and the next call
			/// returns false. Driver failure throws instead.
			/// </summary>
			public bool enumSensor( ref SensorInfo si )
			{
				if( m_nActSensor > m_nSensor )
				{
					return false;
				}

				byte[] bOut = new byte[SensorInfo.Length];
				// Post-increment advances the cursor even when the request fails and throws, so a
				// retry skips that sensor.
				int nRes = BiosAPI.BaSysGetSensorInfo( m_nActSensor++, ref bOut );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				si = new SensorInfo( bOut );
				return true;
			}

			/// <summary>
			/// Reads any index without touching the enumeration cursor; the index is passed
			/// straight through as the offset, with no range check against the count.
			/// </summary>
			public SensorInfo getSensor( UInt32 idx )
			{
				byte[] bOut = new byte[SensorInfo.Length];
				int nRes = BiosAPI.BaSysGetSensorInfo( idx, ref bOut );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				SensorInfo si = new SensorInfo( bOut );
				return si;
			}
		}

		/// <summary>
		/// Stateless; every method issues its own request.
		/// </summary>
		public class GeneralCl
		{
			public GeneralCl()
			{

			}

			/// <summary>
			/// Uses the version request as a probe: any non-zero result means unsupported, and the
			/// returned bytes are ignored.
			/// </summary>
			public bool CheckApiSupport()
			{
				byte[] bOut = new byte[4];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_GENERAL, IOFFS_GENERAL_VERSION, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
					return false;
				else
					return true;
			}

			public BaDeviceVersion GetDllVersion()
			{
				int Version = BaGetDllVersion();
				return new BaDeviceVersion( Version );
			}

			public BaDeviceVersion GetFunDllVersion()
			{
				int Version = BaGetFunDllVersion();
				return new BaDeviceVersion( Version );
			}

			public BaDeviceVersion GetDrvVersion()
			{
				int Version = BaGetDrvVersion();
				return new BaDeviceVersion( Version );
			}

			public BaDeviceVersion GetApiVersion()
			{
				int Version = BaGetApiVersion();
				return new BaDeviceVersion( Version );
			}
			/// <summary>
			/// ASCII decoding keeps all 24 bytes, so a shorter name comes back with trailing '\0'
			/// characters.
			/// </summary>
			public string GetMainboardType()
			{
				byte[] bOut = new byte[24];

				BaGenGetMainboardType( bOut );

				return Encoding.ASCII.GetString( bOut );
			}

			/// <summary>
			/// Returns the full 260-byte buffer regardless of how many bytes the driver reports
			/// returning.
			/// </summary>
			public byte[] GetCmos()
			{
				byte[] bOut = new byte[260];
				byte[] bIn = null;
				UInt32 nRet = 0;
				int nRes;

				nRes = BaDeviceIoControl( IGRP_GENERAL, IOFFS_GENERAL_GET_CMOS, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );

				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					return bOut;
				}
			}

			public Boardinformations GetBoardInformation()
			{
				byte[] bOut = new byte[Boardinformations.Length];
				byte[] bIn = null;
				UInt32 nRet = 0;
				int nRes;

				// On failure this throws a fixed code rather than the driver's nRes, unlike the
				// other wrappers.
				nRes = BaDeviceIoControl( IGRP_GENERAL, IOFFS_GENERAL_BOARD_INFORMATION, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( 0x20000801 );
				}

				return new Boardinformations( bOut );
			}

			public BiosInfo GetBiosName()
			{
				byte[] bOut = new byte[4];
				byte[] bIn = null;
				UInt32 nRet = 0;
				int nRes;

				// On failure a BiosInfo built from four zero bytes is returned instead of
				// throwing, so callers cannot tell failure from a zeroed answer.
				nRes = BaDeviceIoControl( IGRP_GENERAL, IOFFS_GENERAL_GET_BIOS_NAME, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					return new BiosInfo( new byte[4] ); 
				}
				return new BiosInfo( bOut );
			}


		}

		/// <summary>
		/// Has no members; it only gives the System property something to return.
		/// </summary>
		public class SystemCl
		{
			public SystemCl()
			{
				
			}
		}

		public class DeviceServiceCl
		{
			public DeviceServiceCl()
			{
				
			}
		}

		/// <summary>
		/// Each getter sends one IGRP_PWRCTRL request with a fixed output size. It throws
		/// BiosAPIExeption with the driver's code on failure and otherwise formats the raw bytes.
		/// </summary>
		public class PwrServiceCl
		{
			public PwrServiceCl()
			{
				
			}

			/// <summary>
			/// Probes with the bootloader-revision request; the same request GetBootloaderRevision
			/// makes, but failure yields false instead of an exception.
			/// </summary>
			public bool CheckPwrctrlSupport()
			{
				byte[] bOut = new byte[3];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_PWRCTRL, IOFFS_PWRCTRL_BOOTLDR_REV, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					return false;
				}
				else
				{
					return true;
				}
			}

			public BaPwrVersion GetBootloaderRevision()
			{
				byte[] bOut = new byte[3];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_PWRCTRL, IOFFS_PWRCTRL_BOOTLDR_REV, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					return new BaPwrVersion( bOut );
				}
			}

			public BaPwrVersion GetFirmwareRevision()
			{
				byte[] bOut = new byte[3];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_PWRCTRL, IOFFS_PWRCTRL_FIRMWARE_REV, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					return new BaPwrVersion( bOut );
				}
			}

			public string GetBoardPosition()
			{
				byte[] bOut = new byte[1];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_PWRCTRL, IOFFS_PWRCTRL_BOARD_POSITION, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					// Any non-zero byte is reported as the second string, not just 1.
					if( bOut[0] == 0 ) return "Main Firmware";
					else return "Bootloader";
				}
			}

			public string GetDeviceID()
			{
				byte[] bOut = new byte[1];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_PWRCTRL, IOFFS_PWRCTRL_DEVICE_ID, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					// Only the top bit 0x80 decides which of the two fixed strings is returned;
					// the other bits are ignored.
					if( ( bOut[0] & 0x80 ) != 0 ) return "PIC18F44K20";
					else return "PIC18F46K20";
				}
			}

			public string GetOperatingTime()
			{
				byte[] bOut = new byte[4];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_PWRCTRL, IOFFS_PWRCTRL_OPERATING_TIME, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					UInt32 m = 0;
					m = BitConverter.ToUInt32( bOut, 0 );
					return m.ToString() + " min.";
				}
			}

			/// <summary>
			/// The temperature request returns two bytes; this reads byte 0 and GetMaxTemperatur
			/// reads byte 1 of a fresh request.
			/// </summary>
			public string GetMinTemperatur()
			{
				byte[] bOut = new byte[2];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_PWRCTRL, IOFFS_PWRCTRL_BOARD_TEMP, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					// Treats the byte as signed: 246 gives (256 - 246) * -1 = -10, so "-10 °C"; 25
					// stays "25 °C".
					if( bOut[0] > 127 ) return ( (256 - bOut[0]) * -1 ).ToString() + " °C";
					else return bOut[0].ToString() + " °C";
				}
			}

			public string GetMaxTemperatur()
			{
				byte[] bOut = new byte[2];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_PWRCTRL, IOFFS_PWRCTRL_BOARD_TEMP, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					if( bOut[1] > 127 ) return ( (256 - bOut[1]) * -1 ).ToString() + " °C";
					else return bOut[1].ToString() + " °C";
				}
			}

			public string GetMinVoltage()
			{
				byte[] bOut = new byte[2];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_PWRCTRL, IOFFS_PWRCTRL_INPUT_VOLTAGE, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					// The byte is tenths of a volt: 123 becomes 12.3, formatted as "12.30 V" using
					// the current culture's decimal separator.
					return String.Format( "{0:F2}", (float)bOut[0] / 10 ) + " V";
				}
			}

			public string GetMaxVoltage()
			{
				byte[] bOut = new byte[2];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_PWRCTRL, IOFFS_PWRCTRL_INPUT_VOLTAGE, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					return String.Format( "{0:F2}", (float)bOut[1] / 10 ) + " V";
				}
			}

			public string GetSerialNumber()
			{
				// Seventeen bytes are requested but only the first 16 are read below.
				byte[] bOut = new byte[17];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_PWRCTRL, IOFFS_PWRCTRL_SERIAL_NUMBER, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					string sSn = "";
					for( int i = 0; i < 16; i++ )
					{
						// Each non-zero byte is turned into the decimal value of byte minus 0x30,
						// so '7' (0x37) adds "7", while a byte like 0x41 would add "17". Zero
						// bytes are skipped, not treated as terminators.
						if( bOut[i] != 0 ) sSn = sSn + Convert.ToString( bOut[i] - (byte)0x30 );
					}
					return sSn;
				}
			}

			public string GetBootCount()
			{
				byte[] bOut = new byte[2];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_PWRCTRL, IOFFS_PWRCTRL_BOOT_COUNTER, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					// The initial 0xffff is overwritten. The value is little-endian: bytes 0x2C,
					// 0x01 give 0x012C = 300.
					UInt16 usCount = 0xffff;
					usCount = bOut[1];
					usCount = (UInt16)( usCount << 8 );
					usCount |= bOut[0];
					return usCount.ToString();
				}
			}

			public string GetProductionDate()
			{
				byte[] bOut = new byte[2];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_PWRCTRL, IOFFS_PWRCTRL_PRODUCTION_DATE, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					// Each byte is printed zero-padded to two digits, so 7 and 12 give "07/12".
					return String.Format( "{0:D2}", bOut[0] ) + "/" + String.Format( "{0:D2}", bOut[1] );
				}
			}

			/// <summary>
			/// The buffer size comes from ShutdownDump.Length, and the raw bytes are handed to that
			/// type to interpret.
			/// </summary>
			public ShutdownDump GetLastShutdownDump()
			{
				byte[] bOut = new byte[ShutdownDump.Length];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_PWRCTRL, IOFFS_PWRCTRL_SHUTDOWN_REASON, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				
				return new ShutdownDump( bOut );
			}

			public string GetTestCount()
			{
				byte[] bOut = new byte[1];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_PWRCTRL, IOFFS_PWRCTRL_TEST_COUNTER, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					return bOut[0].ToString();
				}
			}
			
			public string GetTestNumber()
			{
				// Seven bytes are requested but only the first six are converted, using the same
				// digit rule as GetSerialNumber.
				byte[] bOut = new byte[7];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_PWRCTRL, IOFFS_PWRCTRL_TEST_NUMBER, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					string sTn = "";
					for( int i = 0; i < 6; i++ )
					{
						if( bOut[i] != 0 ) sTn = sTn + Convert.ToString( bOut[i] - (byte)0x30 );
					}
					return sTn;
				}
			}
		}

		/// <summary>
		/// Like PwrServiceCl it holds no state; every method issues one IGRP_SUPS request and
		/// throws on a non-zero result, except the support probe.
		/// </summary>
		public class UPSCl
		{
			public UPSCl()
			{
				
			}

			/// <summary>
			/// Probes with the revision request; failure yields false, which Init turns into the
			/// not-supported event.
			/// </summary>
			public bool CheckUpsSupport()
			{
				byte[] bOut = new byte[2];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_SUPS, IOFFS_SUPS_REVISION, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			
			/// <summary>
			/// A new byte array is zeroed, so the byte sent is 0 for false and 1 for true. No
			/// output buffer is passed, and the method returns the byte it sent, not anything read
			/// back.
			/// </summary>
			public byte SetUps( bool v )
			{
				byte[] bIn;
				byte[] bOut = null;
				UInt32 nRet = 0;
				int nRes;

				bIn = new byte[1];
				if( v == true )
					bIn[0] = 1;
				nRes = BaDeviceIoControl( IGRP_SUPS, IOFFS_SUPS_ENABLE, bIn, (UInt32)bIn.Length, bOut, 0, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					return bIn[0];
				}
			}

			public byte GetState()
			{
				byte[] bOut = new byte[1];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BaDeviceIoControl( IGRP_SUPS, IOFFS_SUPS_STATUS, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					return bOut[0];
				}
			}

			public BaUpsVersion GetRevision()
			{
				byte[] bOut = new byte[2];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_SUPS, IOFFS_SUPS_REVISION, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					return new BaUpsVersion( bOut );
				}
			}

			public UInt16 GetCount()
			{
				byte[] bOut = new byte[2];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_SUPS, IOFFS_SUPS_PWRFAIL_COUNTER, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					UInt16 m = 0;
					// Two bytes in machine byte order: 0x05, 0x00 gives 5.
					m = BitConverter.ToUInt16( bOut, 0 );
					return m;
				}
			}

			public PwrFails GetTimes()
			{
				// Thirteen raw bytes are handed to PwrFails, which decides how they are split.
				byte[] bOut = new byte[13];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_SUPS, IOFFS_SUPS_PWRFAIL_TIMES, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					return new PwrFails( bOut );
				}
			}

			public void SetShutdownType( byte v )
			{
				byte[] bIn, bOut = null;
				UInt32 nRet = 0;
				int nRes;

				bIn = new byte[1];
				bIn[0] = v;
				// The input size is written as the literal 1, matching the single byte allocated
				// above.
				nRes = BaDeviceIoControl( IGRP_SUPS, IOFFS_SUPS_SET_SHUTDOWN_TYPE, bIn, 1, bOut, 0, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
			}

			public byte GetShutdownType()
			{
				byte[] bOut = new byte[1];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_SUPS, IOFFS_SUPS_GET_SHUTDOWN_TYPE, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					return bOut[0];
				}
			}

			public string GetActiveCount()
			{
				byte[] bOut = new byte[1];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_SUPS, IOFFS_SUPS_ACTIVE_COUNT, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					return bOut[0].ToString();
				}

			}

			public string GetPwrFailState()
			{
				byte[] bOut = new byte[1];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_SUPS, IOFFS_SUPS_INTERNAL_PWRF_STATUS, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					return bOut[0].ToString();
				}
			}

			/// <summary>
			/// Sends a request with neither input nor output; success is only signalled by the
			/// absence of an exception.
			/// </summary>
			public void TestUps()
			{
				byte[] bIn = null;
				byte[] bOut = null;
				UInt32 nRet = 0;
				int nRes;

				nRes = BiosAPI.BaDeviceIoControl( IGRP_SUPS, IOFFS_SUPS_CAPACITY_TEST, bIn, 0, bOut, 0, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
			}
			
			public string GetTestResult()
			{
				byte[] bOut = new byte[1];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_SUPS, IOFFS_SUPS_TEST_RESULT, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					return bOut[0].ToString();
				}
			}

			public UpsGpioPin GetGpioPin()
			{
				// Eight raw bytes are passed to UpsGpioPin unchanged.
				byte[] bOut = new byte[8];
				byte[] bIn = null;
				UInt32 nRet = 0;

				int nRes = BiosAPI.BaDeviceIoControl( IGRP_SUPS, IOFFS_SUPS_GPIO_PIN, bIn, 0, bOut, (UInt32)bOut.Length, ref nRet, 0 );
				if( nRes != 0 )
				{
					throw new BiosAPIExeption( nRes );
				}
				else
				{
					return new UpsGpioPin( bOut );
				}
			}
		
		}
	}
}
