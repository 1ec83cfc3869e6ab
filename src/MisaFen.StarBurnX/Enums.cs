/*
 * Names the integer constants used across the StarBurnX namespace: result codes, write and read
 * modes, disc, drive and session states, boot image settings, file attributes and similar options.
 * Every type here is a plain int-backed enum with explicit values, so each member's number is
 * fixed, and casting an int that matches no member still succeeds but yields an unnamed value.
 * Several enums use single-bit values so members can be OR-ed together, and STARBURN_DISC_TYPE
 * also defines group masks built from those bits. None of them carries the Flags attribute, and
 * none holds state or logic.
 */
namespace MisaFen.StarBurnX {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// SKIP_NEW is 0, so a field of this type that is never assigned holds SKIP_NEW.
    /// </summary>
    public enum STARBURN_NAME_COLLISION_SOLUTION {
        
        STARBURN_NAME_COLLISION_SKIP_NEW = 0,
        
        STARBURN_NAME_COLLISION_RENAME_NEW = 1,
        
        STARBURN_NAME_COLLISION_REPLACE_OLD = 2,
    }
    
    public enum STARBURN_PROCESSOR_ARCHITECTURE {
        
        STARBURN_PROCESSOR_ARCHITECTURE_X86 = 0,
        
        STARBURN_PROCESSOR_ARCHITECTURE_X64 = 1,
    }
    
    /// <summary>
    /// Success is 0 and every failure is nonzero: 597, the unbroken run 629 to 683, and 1280 to
    /// 1282. Because the error values have gaps, a success check should compare against
    /// STARBURN_OPERATION_SUCCEEDED rather than test a range.
    /// </summary>
    public enum STARBURN_RESULT_CODES {
        
        STARBURN_OPERATION_SUCCEEDED = 0,
        
        STARBURN_ERR_SYSTEM_ERROR = 597,
        
        STARBURN_ERR_SDK_ERROR = 629,
        
        STARBURN_ERR_INVALID_ARG_TYPE = 630,
        
        STARBURN_ERR_INCORRECT_VALUE_RANGE = 631,
        
        STARBURN_ERR_OUT_OF_MEMORY = 632,
        
        STARBURN_ERR_INDEX_OUT_OF_RANGE = 633,
        
        STARBURN_ERR_OBJECT_IS_BUSY = 634,
        
        STARBURN_ERR_DEVICE_NOT_SPECIFIED = 635,
        
        STARBURN_ERR_DEVICE_NOT_READY = 636,
        
        STARBURN_ERR_DEVICE_DISCONNECTED = 637,
        
        STARBURN_ERR_DEVICE_READ_ONLY = 638,
        
        STARBURN_ERR_DEVICE_FEATURE_NOT_SUPPORTED = 639,
        
        STARBURN_ERR_WRITEMODE_NOT_SUPPORTED = 640,
        
        STARBURN_ERR_DISC_READ_ONLY = 641,
        
        STARBURN_ERR_DISC_NOT_ERASED = 642,
        
        STARBURN_ERR_NO_DISC_OR_DISC_UNKNOWN = 643,
        
        STARBURN_ERR_UNKNOWN_DISC_FILE_SYSTEM = 644,
        
        STARBURN_ERR_UNSUPPORTED_DISC_FILE_SYSTEM = 645,
        
        STARBURN_ERR_DISC_TYPE_INCORRECT = 646,
        
        STARBURN_ERR_DISC_FINALIZED = 647,
        
        STARBURN_ERR_DISC_IS_NOT_EMPTY = 648,
        
        STARBURN_ERR_DISC_NO_FREE_SPACE = 649,
        
        STARBURN_ERR_DISC_READ_ERROR = 650,
        
        STARBURN_ERR_INCORRECT_IMAGE_STATE = 651,
        
        STARBURN_ERR_INCORRECT_TRACK_NUMBER = 652,
        
        STARBURN_ERR_INCORRECT_TRACK_TYPE = 653,
        
        STARBURN_ERR_INCORRECT_SPEED_VALUE = 654,
        
        STARBURN_ERR_WRONG_LBA_ADDRESS = 655,
        
        STARBURN_ERR_FILE_NAME_DUPLICATION = 656,
        
        STARBURN_ERR_FILE_NOT_FOUND = 657,
        
        STARBURN_ERR_FILE_NOT_SPECIFIED = 658,
        
        STARBURN_ERR_FILE_NAME_INVALID = 659,
        
        STARBURN_ERR_FILE_WRONG_SIZE = 660,
        
        STARBURN_ERR_FILE_WRONG_STATE = 661,
        
        STARBURN_ERR_FILE_WRONG_TYPE = 662,
        
        STARBURN_ERR_FS_FILE_SHARING_VIOLATION = 663,
        
        STARBURN_ERR_FS_FILE_CREATION = 664,
        
        STARBURN_ERR_FS_FILE_WRITE = 665,
        
        STARBURN_ERR_UNSUPPORTED_MEDIA_FILE = 666,
        
        STARBURN_ERR_INCORRECT_AUDIOSTREAM_SIZE = 667,
        
        STARBURN_ERR_INCORRECT_FILE_SIZE = 668,
        
        STARBURN_ERR_TRACK_NOT_ADDED = 669,
        
        STARBURN_ERR_DVD_TREE_WRONG_STRUCTURE = 670,
        
        STARBURN_ERR_DVD_TREE_FAILED = 671,
        
        STARBURN_ERR_NO_DATA = 672,
        
        STARBURN_ERR_VERIFY_DISC_FAILED = 673,
        
        STARBURN_ERR_FS_FILE_READ = 674,
        
        STARBURN_ERR_NOT_IMPLEMENTED = 675,
        
        STARBURN_ERR_DVD_AUTHORIZE_FAILED = 676,
        
        STARBURN_ERR_DVD_CSS_FAILED = 677,
        
        STARBURN_ERR_UNRECOVERABLE_BAD_BLOCK = 678,
        
        STARBURN_ERR_TRANSPORT_NOT_SUPPORTED = 679,
        
        STARBURN_ERR_READMODE_NOT_SUPPORTED = 680,
        
        STARBURN_ERR_DEVICE_SHARING_VIOLATION = 681,
        
        STARBURN_ERR_INVALID_PATH_PROVIDED = 682,
        
        STARBURN_ERR_CANCELED = 683,
        
        STARBURN_ERR_INVALID_LICENSE = 1280,
        
        STARBURN_ERR_COMPONENT_NOT_INITIALIZED = 1281,
        
        STARBURN_ERR_OBJECT_NOT_INITIALIZED = 1282,
    }
    
    public enum STARBURN_TRACK_MODE {
        
        STARBURN_TRACK_UNDEFINED = 0,
        
        STARBURN_TRACK_MODE1 = 1,
        
        STARBURN_TRACK_MODE2 = 2,
    }
    
    public enum STARBURN_TRACK_MODE2_FORMS {
        
        STARBURN_TRACK_MODE2_FORMLESS = 0,
        
        STARBURN_TRACK_MODE2_FORM1 = 1,
        
        STARBURN_TRACK_MODE2_FORM2 = 2,
    }
    
    public enum STARBURN_TRANSPORT {
        
        STARBURN_TRANSPORT_SPTI = 0,
        
        STARBURN_TRANSPORT_SPTD = 1,
    }
    
    /// <summary>
    /// Known versions run from 0 to 5 in ascending version order, but UNKNOWN is 100. An ordering
    /// test such as value &gt;= STARBURN_UDF_VERSION_2_00 is therefore also true for UNKNOWN, so
    /// rule UNKNOWN out before comparing.
    /// </summary>
    public enum STARBURN_UDF_VERSION {
        
        STARBURN_UDF_VERSION_1_02 = 0,
        
        STARBURN_UDF_VERSION_1_50 = 1,
        
        STARBURN_UDF_VERSION_2_00 = 2,
        
        STARBURN_UDF_VERSION_2_01 = 3,
        
        STARBURN_UDF_VERSION_2_50 = 4,
        
        STARBURN_UDF_VERSION_2_60 = 5,
        
        STARBURN_UDF_VERSION_UNKNOWN = 100,
    }
    
    /// <summary>
    /// AUTO is 0 and each explicit mode is its own bit (1, 2, 4, 8); 3, 5, 6 and 7 name nothing.
    /// </summary>
    public enum STARBURN_WRITE_MODE {
        
        STARBURN_WRITE_MODE_AUTO = 0,
        
        STARBURN_WRITE_MODE_TAO = 1,
        
        STARBURN_WRITE_MODE_SAO = 2,
        
        STARBURN_WRITE_MODE_DAO_16 = 4,
        
        STARBURN_WRITE_MODE_DAO_96 = 8,
    }

    public enum STARBURN_AUDIO_COMPRESSION {

        /// <summary>
        /// Zero means no compression and is also what an unset value holds.
        /// </summary>
        STARBURN_AUDIO_UNCOMPRESSED = 0,

        STARBURN_AUDIO_COMPRESSION_WMA_LOSSLESS_VBR_Q100 = 1,

        /// <summary>
        /// For the variable-bitrate members, the value equals the quality number in the name: for
        /// example, Q75 is 75.
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_VBR_Q10 = 10,

        STARBURN_AUDIO_COMPRESSION_WMA_VBR_Q25 = 25,

        STARBURN_AUDIO_COMPRESSION_WMA_VBR_Q50 = 50,

        STARBURN_AUDIO_COMPRESSION_WMA_VBR_Q75 = 75,

        STARBURN_AUDIO_COMPRESSION_WMA_VBR_Q90 = 90,

        STARBURN_AUDIO_COMPRESSION_WMA_VBR_Q98 = 98,

        /// <summary>
        /// For the constant-bitrate members, the value is the number in the name times 1000: for
        /// example, CBR_128K is 128000. These members therefore sort by that number.
        /// </summary>
        STARBURN_AUDIO_COMPRESSION_WMA_CBR_32K = 32000,

        STARBURN_AUDIO_COMPRESSION_WMA_CBR_48K = 48000,

        STARBURN_AUDIO_COMPRESSION_WMA_CBR_64K = 64000,

        STARBURN_AUDIO_COMPRESSION_WMA_CBR_80K = 80000,

        STARBURN_AUDIO_COMPRESSION_WMA_CBR_96K = 96000,

        STARBURN_AUDIO_COMPRESSION_WMA_CBR_128K = 128000,

        STARBURN_AUDIO_COMPRESSION_WMA_CBR_160K = 160000,

        STARBURN_AUDIO_COMPRESSION_WMA_CBR_192K = 192000,

        STARBURN_AUDIO_COMPRESSION_WMA_CBR_256K = 256000,

        STARBURN_AUDIO_COMPRESSION_WMA_CBR_320K = 320000,
    }

    public enum STARBURN_BOOT_IMAGE_TYPE {

        STARBURN_BOOT_IMAGE_CDROM = 0,

        STARBURN_BOOT_IMAGE_120M_FLOPPY = 1,

        /// <summary>
        /// FLOPPY and 144M_FLOPPY share the value 2, so they compare equal and a switch cannot have
        /// a separate case for each. Which of the two names Enum.ToString returns for 2 is not
        /// defined.
        /// </summary>
        STARBURN_BOOT_IMAGE_FLOPPY = 2,

        STARBURN_BOOT_IMAGE_144M_FLOPPY = 2,

        STARBURN_BOOT_IMAGE_288M_FLOPPY = 3,

        STARBURN_BOOT_IMAGE_HDD = 4,
    }

    public enum STARBURN_BOOT_PLATFORM_TYPE {

        STARBURN_BOOT_PLATFORM_80X86 = 0,

        STARBURN_BOOT_PLATFORM_POWERPC = 1,

        STARBURN_BOOT_PLATFORM_MAC = 2,

        /// <summary>
        /// 239 is 0xEF, far past the 0 to 2 of the other platforms.
        /// </summary>
        STARBURN_BOOT_PLATFORM_EFI = 239,
    }

    public enum STARBURN_DATETIME_FORMAT {

        STARBURN_DATETIME_FORMAT_LOCAL = 0,

        STARBURN_DATETIME_FORMAT_UTC = 1,
    }

    /// <summary>
    /// Each facility is a separate bit, so they combine without overlap: 1 | 4 = 5 holds
    /// DEBUGOUTPUT and SYSCONSOLE, while NONE (0) holds none.
    /// </summary>
    public enum STARBURN_DEBUG_FACILITIES {

        STARBURN_DEBUG_NONE = 0,

        STARBURN_DEBUG_FACILITY_DEBUGOUTPUT = 1,

        STARBURN_DEBUG_FACILITY_FILE = 2,

        STARBURN_DEBUG_FACILITY_SYSCONSOLE = 4,
    }

    public enum STARBURN_DEBUG_LEVEL {

        STARBURN_DEBUG_LOW_LEVEL = 0,

        STARBURN_DEBUG_MEDIUM_LEVEL = 1,

        STARBURN_DEBUG_HIGH_LEVEL = 2,
    }

    /// <summary>
    /// The numbering skips 12, so VIRTUAL is 13, and an integer 12 casts to this type without
    /// matching any member.
    /// </summary>
    public enum STARBURN_DEVICE_BUS_TYPE {

        STARBURN_DEVICE_BUSTYPE_UNKNOWN = 0,

        STARBURN_DEVICE_BUSTYPE_SCSI = 1,

        STARBURN_DEVICE_BUSTYPE_ATAPI = 2,

        STARBURN_DEVICE_BUSTYPE_ATA = 3,

        STARBURN_DEVICE_BUSTYPE_1394 = 4,

        STARBURN_DEVICE_BUSTYPE_SSa = 5,

        STARBURN_DEVICE_BUSTYPE_FIBER = 6,

        STARBURN_DEVICE_BUSTYPE_USB = 7,

        STARBURN_DEVICE_BUSTYPE_RAID = 8,

        STARBURN_DEVICE_BUSTYPE_ISCSI = 9,

        STARBURN_DEVICE_BUSTYPE_SAS = 10,

        STARBURN_DEVICE_BUSTYPE_SATA = 11,

        STARBURN_DEVICE_BUSTYPE_VIRTUAL = 13,
    }

    public enum STARBURN_DISC_FILESYSTEM {

        STARBURN_FILESYSTEM_UNKNOWN = 0,

        STARBURN_FILESYSTEM_UDF = 1,

        STARBURN_FILESYSTEM_ISO9660 = 2,

        STARBURN_FILESYSTEM_ISO9660_JOLIET = 3,
    }

    public enum STARBURN_DISC_PROTECTION_SYSTEM {

        STARBURN_DVD_PROTECTION_NONE = 0,

        STARBURN_DVD_PROTECTION_CSS = 1,

        STARBURN_DVD_PROTECTION_CPRM = 2,
    }

    public enum STARBURN_DISC_READ_MODE_RAW {

        STARBURN_READ_MODE_COOKED = 0,

        STARBURN_READ_MODE_RAW = 1,

        STARBURN_READ_MODE_RAW_PQ = 2,

        STARBURN_READ_MODE_RAW_RAW_PW = 3,

        STARBURN_READ_MODE_PQ = 4,

        STARBURN_READ_MODE_RAW_PW = 5,
    }

    /// <summary>
    /// COMPLETE is 3 here but 2 in STARBURN_DISC_STATUS, and 2 names nothing in this enum.
    /// Converting between the two types with a plain int cast therefore turns a complete status
    /// into an unnamed session value.
    /// </summary>
    public enum STARBURN_DISC_SESSION_STATE {

        STARBURN_DISC_SESSION_EMPTY = 0,

        STARBURN_DISC_SESSION_INCOMPLETE = 1,

        STARBURN_DISC_SESSION_COMPLETE = 3,
    }

    public enum STARBURN_DISC_STATUS {

        STARBURN_DISC_STATUS_EMPTY = 0,

        STARBURN_DISC_STATUS_INCOMPLETE = 1,

        STARBURN_DISC_STATUS_COMPLETE = 2,
    }

    /// <summary>
    /// NONE is 0, UNKNOWN takes bit 0, and each concrete disc type from CD_ROM upward takes one
    /// higher bit. DVD_RW and the last six members are masks OR-ed from those bits, so group
    /// membership is tested with AND, for example (type &amp; STARBURN_DISC_TYPE_DVD) != 0.
    /// </summary>
    public enum STARBURN_DISC_TYPE {

        STARBURN_DISC_TYPE_NONE = 0,

        STARBURN_DISC_TYPE_UNKNOWN = 1,

        STARBURN_DISC_TYPE_CD_ROM = 2,

        STARBURN_DISC_TYPE_CD_R = 4,

        STARBURN_DISC_TYPE_CD_RW = 8,

        STARBURN_DISC_TYPE_CD_ROM_DD = 16,

        STARBURN_DISC_TYPE_CD_R_DD = 32,

        STARBURN_DISC_TYPE_CD_RW_DD = 64,

        STARBURN_DISC_TYPE_DVD_ROM = 128,

        STARBURN_DISC_TYPE_DVD_RAM = 256,

        STARBURN_DISC_TYPE_DVD_R = 512,

        STARBURN_DISC_TYPE_DVD_RW_RO = 1024,

        STARBURN_DISC_TYPE_DVD_RW_SR = 2048,

        STARBURN_DISC_TYPE_DVD_PLUS_R = 4096,

        STARBURN_DISC_TYPE_DVD_PLUS_RW = 8192,

        STARBURN_DISC_TYPE_DVD_PLUS_R_DL = 16384,

        STARBURN_DISC_TYPE_DVD_R_DL = 32768,

        /// <summary>
        /// DVD_RW is 3072 = 1024 | 2048, the union of DVD_RW_RO and DVD_RW_SR rather than a bit of
        /// its own.
        /// </summary>
        STARBURN_DISC_TYPE_DVD_RW = 3072,

        /// <summary>
        /// These two DVD types sit at bits 26 and 27, above every BD bit, so a DVD mask has to
        /// reach past the BD range.
        /// </summary>
        STARBURN_DISC_TYPE_DVD_RW_DL = 67108864,

        STARBURN_DISC_TYPE_DVD_PLUS_RW_DL = 134217728,

        STARBURN_DISC_TYPE_HDDVD_ROM = 65536,

        STARBURN_DISC_TYPE_HDDVD_R = 131072,

        STARBURN_DISC_TYPE_HDDVD_RW = 262144,

        STARBURN_DISC_TYPE_HDDVD_RW_DL = 524288,

        STARBURN_DISC_TYPE_HDDVD_R_DL = 1048576,

        STARBURN_DISC_TYPE_BD_ROM = 2097152,

        STARBURN_DISC_TYPE_BD_R = 4194304,

        STARBURN_DISC_TYPE_BD_RE = 8388608,

        STARBURN_DISC_TYPE_BD_RE_DL = 16777216,

        STARBURN_DISC_TYPE_BD_R_DL = 33554432,

        /// <summary>
        /// 126 = 2 + 4 + 8 + 16 + 32 + 64, the six CD bits.
        /// </summary>
        STARBURN_DISC_TYPE_CD = 126,

        /// <summary>
        /// 201392000 = 65408 (the bits 128 through 32768) + 67108864 + 134217728, so the DVD mask
        /// includes both high DL rewritable types.
        /// </summary>
        STARBURN_DISC_TYPE_DVD = 201392000,

        /// <summary>
        /// Holds every concrete type except the five ROM types: CD bits 4, 8, 32 and 64 give 108,
        /// DVD bits 256 through 32768 give 65280, the two high DVD bits give 201326592, the HDDVD R
        /// and RW bits give 1966080, and the BD R and RE bits give 62914560, totalling 266272620.
        /// </summary>
        STARBURN_DISC_TYPE_RECORDABLE = 266272620,

        /// <summary>
        /// Holds the CD_RW, CD_RW_DD, DVD_RAM, DVD_RW_RO, DVD_RW_SR, DVD_PLUS_RW, DVD_RW_DL,
        /// DVD_PLUS_RW_DL, HDDVD_RW, HDDVD_RW_DL, BD_RE and BD_RE_DL bits: 72 + 11520 + 201326592 +
        /// 786432 + 25165824 = 227290440.
        /// </summary>
        STARBURN_DISC_TYPE_ERASABLE = 227290440,

        /// <summary>
        /// 65011712 is the sum of the five BD bits, 2097152 through 33554432.
        /// </summary>
        STARBURN_DISC_TYPE_BD = 65011712,

        /// <summary>
        /// 2031616 is the sum of the five HDDVD bits, 65536 through 1048576.
        /// </summary>
        STARBURN_DISC_TYPE_HDDVD = 2031616,
    }

    /// <summary>
    /// READY is 0, so an unset value reads as ready.
    /// </summary>
    public enum STARBURN_DRIVE_STATE {

        STARBURN_DRIVE_STATE_READY = 0,

        STARBURN_DRIVE_STATE_TRAY_OPENED = 1,

        STARBURN_DRIVE_STATE_REMOVED = 2,

        STARBURN_DRIVE_STATE_NO_MEDIA = 3,

        STARBURN_DRIVE_STATE_BUSY = 4,
    }

    public enum STARBURN_FILE_DATETIME_MODE {

        STARBURN_FILE_DATETIME_CURRENT = 0,

        STARBURN_FILE_DATETIME_ORIGINAL = 1,

        STARBURN_FILE_DATETIME_CUSTOM = 2,
    }

    public enum STARBURN_FILE_TREE_PROGRESS_IGNORE_REASON {

        STARBURN_FILE_TREE_PROGRESS_IGNORE_REASON_UNDEFINED = 0,

        STARBURN_FILE_TREE_PROGRESS_IGNORE_REASON_FILE_TOO_BIG = 1,
    }

    /// <summary>
    /// These values equal those of the System.IO.FileAttributes members with the same names; for
    /// example, DIRECTORY is 16 and ENCRYPTED is 16384. Each is a separate bit, so several can be
    /// OR-ed into one value.
    /// </summary>
    public enum STARBURN_FS_FILE_ATTRIBUTE {

        STARBURN_FS_FILE_ATTRIBUTE_READONLY = 1,

        STARBURN_FS_FILE_ATTRIBUTE_HIDDEN = 2,

        STARBURN_FS_FILE_ATTRIBUTE_SYSTEM = 4,

        STARBURN_FS_FILE_ATTRIBUTE_DIRECTORY = 16,

        STARBURN_FS_FILE_ATTRIBUTE_ARCHIVE = 32,

        STARBURN_FS_FILE_ATTRIBUTE_NORMAL = 128,

        STARBURN_FS_FILE_ATTRIBUTE_TEMPORARY = 256,

        STARBURN_FS_FILE_ATTRIBUTE_COMPRESSED = 2048,

        STARBURN_FS_FILE_ATTRIBUTE_ENCRYPTED = 16384,
    }

    /// <summary>
    /// UNDEFINED is 0, the value an unset field holds; the other three name the source of the item.
    /// </summary>
    public enum STARBURN_FS_ITEM_TYPE {

        STARBURN_FS_ITEM_UNDEFINED_TYPE = 0,

        STARBURN_FS_ITEM_FROM_DISK = 1,

        STARBURN_FS_ITEM_IMPORTED_FROM_FILE = 2,

        STARBURN_FS_ITEM_IMPORTED_FROM_TRACK = 3,
    }
}
