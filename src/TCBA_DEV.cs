namespace elDiag
{
    /// <summary>
    /// The first five members are single bits, while the transition members from RST onward step by
    /// 10 (0x0a, 0x14, … 0x5a). Their bits overlap the dump flags, so RST_S0 (0x0a) equals
    /// dumpRESETBTN | dumpSPWRGOOD. Test for exact values, not bit masks, when a transition value
    /// may be present.
    /// </summary>
    public enum ShutdownDumps : int
    {
        dumpPWRBTN = 0x00000001,
        dumpRESETBTN = 0x00000002,
        dumpPWRGOOD = 0x00000004,
        dumpSPWRGOOD = 0x00000008,
        dumpVRMPWRGOOD = 0x00000010,
        /// <summary>
        /// RST is 0, the same value as having no dump bit set.
        /// </summary>
        RST = 0x00000000,
        RST_S0 = 0x0000000a,
        S0_S3 = 0x00000014,
        S0_S4 = 0x0000001e,
        S0_S5 = 0x00000028,
        S3_S4 = 0x00000032,
        S3_S5 = 0x0000003c,
        S4_S0 = 0x00000046,
        S5_S0 = 0x00000050,
        Sx_RST = 0x0000005a
    };


    public enum TCBADEV_Error
    {
        /// <summary>
        /// All codes except NONE carry bit 29. For example, SRVNOTSUPP is 0x20000000 + 0x801 =
        /// 0x20000801. Gaps in the low part (0x804, 0x807, 0x809, 0x80a) have no member.
        /// </summary>
        TCBADEV_ERROR_OFFSET = (1 << 29),
        /// <summary>
        /// NONE has no offset, so a zero result and an error code can never be equal.
        /// </summary>
        TCBADEV_ERROR_NONE = 0x00000000,
        TCBADEV_ERROR_SRVNOTSUPP = (TCBADEV_ERROR_OFFSET + 0x00000801),
        TCBADEV_ERROR_INVALIDGRP = (TCBADEV_ERROR_OFFSET + 0x00000802),
        TCBADEV_ERROR_INVALIDOFFSET = (TCBADEV_ERROR_OFFSET + 0x00000803),
        TCBADEV_ERROR_INVALIDSIZE = (TCBADEV_ERROR_OFFSET + 0x00000805),
        TCBADEV_ERROR_INVALIDDATA = (TCBADEV_ERROR_OFFSET + 0x00000806),
        TCBADEV_ERROR_BUSY = (TCBADEV_ERROR_OFFSET + 0x00000808),
        TCBADEV_ERROR_INVALIDPARM = (TCBADEV_ERROR_OFFSET + 0x0000080b),
    }


    public enum LocationType : int
    {
        LOCATION_UNKNOWN = 0,                      // The probe's location is unknown
        LOCATION_OTHER = 1,                        // The probe's location is not among the others
        LOCATION_PROCESSOR = 2,                    // The probe is in the processor module of the chassis
        LOCATION_DISK = 3,                         // The probe is in a disk of the chassis
        LOCATION_SYSTEM_MANAGEMENT_MODULE = 4,     // The probe is in the system management module of the chassis
        LOCATION_MOTHERBOARD = 5,                  // The probe in is the motherboard of the chassis
        LOCATION_MEMORY_MODULE = 6,                // The probe in is a memory module of the chassis
        LOCATION_POWER_SUPPLY = 7,                 // The probe in is a power supply of the chassis
        LOCATION_ADDIN_CARD = 8,                   // The probe in is an addin card of the chassis
        LOCATION_FRONT_PANEL_BOARD = 9,            // The probe in is the front panel board of the chassis
        LOCATION_BACK_PANEL_BOARD = 10,            // The probe in is the back panel board of the chassis
        LOCATION_PERIPHERIE = 11,                  
        LOCATION_CHASSIS = 12,                     // The probe is in a chassis of the platform 
        LOCATION_BATTERY = 13,                     // The probe is the battery of a chassis
        LOCATION_UPS = 14,                         // The probe is the UPS of a chassis,
        LOCATION_GRAFFIC_BOARD = 15,               // The probe is the graphics board inside a chassis
        LOCATION_SUPERIO = 16,                     // The probe is the superIO chip inside a chassis
        LOCATION_CHIPSET = 17,                     // The probe is the chipset chip inside a chassis
        /// <summary>
        /// LOCATION_MAX equals the count of the real locations, 0 to 17. New locations go before
        /// it, and it must be raised to match.
        /// </summary>
        LOCATION_MAX = 18,                         // Marks the number of location in this enum
    }


    public enum ProbeType : int
    {
        PROBE_UNKNOWN = 0,           // The probe of this chassis has an unknown purpose
        PROBE_TEMPERATURE = 1,       // The probe measures temperature
        PROBE_VOLTAGE = 2,           // The probe measures voltage
        PROBE_FAN = 3,               // The probe measures fan revolution, usually in RPM
        PROBE_CASE_INTRUSION = 4,    // The probe monitors case intrusion
        PROBE_CURRENT = 5,           // The probe measures current such as Amps
        PROBE_COUNTER = 6,           // The probe is a counter
        /// <summary>
        /// PROBE_MAX equals the count of the types 0 to 6. New types go before it.
        /// </summary>
        PROBE_MAX = 7,               // Marks the number of these enums
    }

    public enum UpsStates
    {
        /// <summary>
        /// Every value fits in one byte and the members are not in numeric order. The values 240 to
        /// 244 form a consecutive block.
        /// </summary>
        UPS_DCIN_OK = 0,
        UPS_OFF = 175,
        UPS_DCIN_FAIL = 187,
        UPS_BALANCE_ERROR = 238,
        UPS_UC_POWER_FAIL = 255,
        UPS_CHARGING = 192,
        UPS_DISCHARGING = 208,
        UPS_NOT_SUPPORTED = 240,
        UPS_NOT_FOUND = 241,
        UPS_NACK = 242,
        UPS_CHECKSUM_ERROR = 243,
        UPS_ID_ERROR = 244
    };


}
