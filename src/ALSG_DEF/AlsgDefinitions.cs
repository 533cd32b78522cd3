using System;


// ALS-G Constants
// Motor Axis Naming ALSGX, ALSGY, ALSGZ, ALSGU

namespace ALSG_DEF
{
    // Motor Axes
    public enum Axis : short { x, y, z, u };

    // Syringe Volumes
    public enum SyringeVolume : short
    {
        /// <summary>
        /// Values are stored as ordinal indexes in nSyrVolume, not as microlitres, so inserting a
        /// size in the middle shifts every saved setting.
        /// </summary>
        SYR_VOL_2_UL = 0,
        SYR_VOL_5_UL,
        SYR_VOL_10_UL,
        SYR_VOL_25_UL,
        SYR_VOL_100_UL
    };

    // HPLC Clean Syringe
    public enum CleanSyringe : short
    {
        /// <summary>
        /// The order groups three banks of the same four items (current, pre, post); code that
        /// offsets from a bank start depends on this order.
        /// </summary>
        CLEAN_CS_SOLVENT1 = 0,
        CLEAN_CS_SOLVENT2,
        CLEAN_CS_SOLVENT3,
        CLEAN_CS_SAMPLE,
        CLEAN_CS_INT,
        CLEAN_PRE_SOLVENT1,
        CLEAN_PRE_SOLVENT2,
        CLEAN_PRE_SOLVENT3,
        CLEAN_PRE_SAMPLE,
        /// <summary>
        /// The post bank has no internal-standard entry, so it is one item shorter than the current
        /// bank.
        /// </summary>
        CLEAN_POST_SOLVENT1,
        CLEAN_POST_SOLVENT2,
        CLEAN_POST_SOLVENT3,
        CLEAN_POST_SAMPLE
    };

    // Motor Directions
    public enum Direction : short
    {
        /// <summary>
        /// Directions come in pairs per axis; changing the order breaks any mapping that derives
        /// the axis from the value.
        /// </summary>
        Left = 0,
        Right,
        Up,
        Down,
        In,
        Out
    }

    // Injection Points
    public enum InjectionPointNo : short
    {
        /// <summary>
        /// Numbering starts at 1, while nCalibration starts injection points at 0, so converting
        /// between them needs a minus one.
        /// </summary>
        INJ_POINT_NO_1 = 1,
        INJ_POINT_NO_2,
        INJ_POINT_NO_3,
        INJ_POINT_NO_4
    }

    // Misc
    public enum MiscValues : short
    {
        /// <summary>
        /// Negative values keep these markers out of the range of real tray numbers.
        /// </summary>
        WashStationTrayValue = -100,
        Reserved = -99
    }

    // Sampler Model
    public enum SamplerModel : short
    {
        /// <summary>
        /// Stored in ParameterParams.nSamplerMode; the order must match the values already saved.
        /// </summary>
        GC = 0,
        HPLC
    }

    // Start Signal
    public enum StartSignal : short
    {
        Ready = 0,
        Remote
    }

    // GC Ready Contact
    public enum GCReadyContact : short
    {
        NormallyOpen = 0,
        NormallyClosed
    }

    // Wait Position
    public enum WaitPos : short
    {
        Left = 0,
        Right
    }

    // Tray Type
    public enum TrayType : short
    {
        /// <summary>
        /// The q variants are added after Type3, so the numeric values of the original types stay
        /// unchanged.
        /// </summary>
        Type0 = 0,
        Type1,
        Type2,
        Type3,
        Type1q,
        Type2q
    }

    // Wash Station Type
    public enum WashStationType : short
    {
        /// <summary>
        /// Stored as an ordinal in nWashStation, so new types belong at the end.
        /// </summary>
        WS_TYP_SW = 0,
        WS_TYP_SWSWI,
        WS_TYP_SSSWI,
        WS_TYP_SSW,
        WS_TYP_SSW_F
    }

    // Valve Clean Method
    public enum ValveClean : short
    {
        VALVE_CLEAN_SOLVENT1 = 0,
        VALVE_CLEAN_SOLVENT2
    }

    // Injection Technique
    public enum nINJ_Technique : short
    {
        /// <summary>
        /// Selects which group of volume fields in MethodParams applies: SI, SA or IS.
        /// </summary>
        SimpleInjection = 0,
        SandwichInjection,
        ISTDInjection
    }

    // Error Codes
    public enum AlsgErrors : short
    {
        /// <summary>
        /// Codes are grouped in blocks of ten (setup 1-3, configuration 10-21, positions 30-41,
        /// method 50-62); the gaps leave space inside each block.
        /// </summary>
        ERROR_NO = 0,						// No Error
        ERROR_PARAMFILE_NOT_FOUND = 1,		// Parameter File not Found
        ERROR_OPEN_IFACE_FAILED = 2,		// Failed to Open Serial Interface
        ERROR_NO_DEVICE_CONNECTED = 3,		// No Device Connected

        ERROR_MODE_RANGE = 10,				// Value for VALRITRO Mode out of Range
        ERROR_INJ_POINT_RANGE = 11,			// Value for Injection Point out of Range
        ERROR_START_SIGNAL_RANGE = 12,		// Value for Start Signal out of Range
        ERROR_GCREADY_CONTACT_RANGE = 13,	// Value for GCReady Contact Type out of Range
        ERROR_WAIT_POS_RANGE = 14,			// Value for Wait Position out of Range
        ERROR_TRAY_TYPE_RANGE = 15,			// Value of Tray Type out of Range
        ERROR_WASH_STATION_TYPE_RANGE = 16,	// Value of Wash Station Type out of Range
        ERROR_SYRINGE_VOLUME_RANGE = 17,    // Value of Syringe Long out of Range
        ERROR_PLUNGER_ZEROPOS_RANGE = 18,	// Value of Plunger Zero Position out of Range
        ERROR_Z_UP_SPEED_RANGE = 19,        // Value of Z Axis Move Up Speed out of Range
        ERROR_Z_DOWN_SPEED_RANGE = 20,      // Value of Z Axis Move Down Speed out of Range
        ERROR_BUZZER_RANGE = 21,            // Value of Cycle Start Buzzer out of Range

        ERROR_X_SPEED_RANGE = 30,			// Value for X Speed out of Range
        ERROR_Y_SPEED_RANGE = 31,			// Value for Y Speed out of Range
        ERROR_INJ_POINT_POS_RANGE = 32,		// Value for Injection Point Position out of Range
        ERROR_SYRINGE_EXCHANGE_POS_RANGE = 33,// Value for Syringe Exchange Position out of Range
        ERROR_TRAY_I_POS_RANGE = 34,		// Value for Tray Stage I Position out of Range
        ERROR_TRAY_II_POS_RANGE = 35,		// Value for Tray Stage II Position out of Range
        ERROR_SAMPLE_I_DEPTH_RANGE = 36,	// Value for Sample Tray I Depth out of Range
        ERROR_SAMPLE_II_DEPTH_RANGE = 37,	// Value for Sample Tray II Depth out of Range
        ERROR_WASH_STATION_POS_RANGE = 38,	// Value for Wash Station Position out of Range
        ERROR_SOLVENT_DEPTH_RANGE = 39,		// Value for Solvent Depth out of Range
        ERROR_WASTE_DEPTH_RANGE = 40,		// Value for Waste Depth out of Range
        ERROR_ISTD_DEPTH_RANGE = 41,		// Value for ISTD Depth out of Range

        ERROR_INJ_MODE_RANGE = 50,			// Value for InjMode out of Range
        ERROR_INJ_MODE_TECHNIQUE_RANGE = 51,// Value for InjMode Technique out of Range
        ERROR_INJ_MODE_PARAM_RANGE = 52,	// Value for InjMode Param out of Range
        ERROR_INJ_VOLUME_RANGE = 53,		// Value for Injection Volume out of Range
        ERROR_WASH_SYRINGE_RANGE = 54,		// Value for Number of Wash Syringe Strokes out of Range
        ERROR_VALVE_CLEAN_RANGE = 55,		// Value for Valve Cleaning Method out of Range
        ERROR_TRAY_RANGE = 56,				// Value for Tray out of Range
        ERROR_VIAL_RANGE = 57,				// Value for Vial out of Range
        ERROR_SOLVENT_RANGE = 58,			// Value for Solvent out of Range
        ERROR_WASTE_RANGE = 59,				// Value for Waste out of Range
        ERROR_WASHES_RANGE = 60,			// Value for Washes out of Range
        ERROR_VOLUME_RANGE = 61,			// Value for Volume out of Range
        ERROR_DELAY_RANGE = 62,				// Value for Delay out of Range
        /// <summary>
        /// Codes after this point were added without following the block layout, so the block of a
        /// code does not show what it concerns.
        /// </summary>
        ERROR_CMD = 70,						// Command Error for last Command

        ERROR_NO_HPLC_FUNCTION = 71,		// No HPLC Function
        ERROR_AXIS_RANGE = 72,              // Value for Motor Axis out of Range

        ERROR_REF_STARTFREQ_RANGE=73,       // Value for Ref Start Frequency out of Range
        ERROR_REF_ENDFREQ_RANGE=74,         // Value for Reference End Frequency between Motor Steps  out of Range
        ERROR_VEK_STARTFREQ_RANGE=75,       // Value for VEK Start Frequency out of Range
        ERROR_VEK_ENDFREQ_RANGE=76,         // Value for VEK End Frequency out of Range

        ERROR_Z_SPEED_RANGE=77,             // Value for Speed of Axis Z out of Range
        ERROR_U_SPEED_RANGE=78,             // Value for Speed of Axis U out of Range

        ERROR_HPLC_VALVE_POS_ERROR=79,      // Calibration of HPLC Valve Zero Position failed.

        ERROR_VIAL_MISSING = 80,            // A Vial is missing!
        ERROR_MISSING_STEP_GOTO_WAIT = 81,  // The Step Goto Wait is missing!

        ERROR_Z_POS_RANGE = 82,				// Value for Z Position out of Range
        ERROR_U_POS_RANGE = 83,				// Value for U Position out of Range
        ERROR_IO_NOT_ENABLED = 84,				// I/O ist nicht aktiv
        /// <summary>
        /// Used for user abort rather than for a device fault, yet it shares the same code space.
        /// </summary>
        THROW_ABORT = 90					// The User has aborte the execution
    }

    // Status
    public enum AlsgStatus : short
    {
        /// <summary>
        /// Values have gaps (3-4, 9-10, 16-20), so status codes cannot serve as dense array
        /// indexes.
        /// </summary>
        STATUS_NO = 0,
        STATUS_ERROR,
        STATUS_ABORT,
        STATUS_IDLE = 5,
        STATUS_MOVE_TO_WAIT_POSITION,
        STATUS_WAIT_FOR_GCREADY,
        STATUS_SEARCHING_DEVICE = 8,
        /// <summary>
        /// GC phases start at 11 and HPLC phases at 21, so the phase order within each mode can be
        /// read from the value.
        /// </summary>
        STATUS_GC_CLEAN = 11,
        STATUS_GC_PRE_CLEAN,
        STATUS_GC_PREPARE_INJECT,
        STATUS_GC_INJECT,
        STATUS_GC_POST_CLEAN,
        STATUS_HPLC_CLEAN = 21,
        STATUS_HPLC_PRE_CLEAN,
        STATUS_HPLC_PREPARE_INJECT,
        STATUS_HPLC_LOAD,
        STATUS_HPLC_INJECT,
        STATUS_HPLC_EXTRACT,
        STATUS_HPLC_POST_CLEAN,
        STATUS_HPLC_VALVE_CLEAN
    }
    // Busy
    public enum AlsgBusy : short
    {
        No = 0,
        Yes
    }

    // API Method Commands
    public enum SysCtrlCmd : short
    {
        /// <summary>
        /// Values are fixed by their position in the list, so new commands must go at the end.
        /// </summary>
        MoveAxisPos = 0,
        MovePlunger,
        SetMotorCurrent,
        GetAxisPos
    }
}
