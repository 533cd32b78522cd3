using System;
using ALSG_DEF;



namespace ALSG_IF
{
    public struct ParameterParams
    {
        /// <summary>
        /// Holds values that mirror the device configuration; the Int16 mode fields hold ALSG_DEF
        /// enum ordinals, not the enum types, so range checks fall to the code that uses them.
        /// </summary>
        public System.Int32 nComPortIndex;      // Index for COM-Port

        public System.Double dxAxisMax;           // Maximal motor position of x-axis

        public System.Int32 nStatus_PlungerStrokes;	// Number of plunger strokes for the next injection
        /// <summary>
        /// The array fields are null until allocated; the default struct has none, and copying the
        /// struct shares the same arrays.
        /// </summary>
        public System.Int32[] nStatus_InjNo;		// Contains the unsaved inj. no. for the four injection points.

        public System.Int16 nSamplerMode;				// ALSG_DEF.SamplerModel GC or HPLC
        public System.Int16 nMaxInjPoints;				// Number of Injection Points
        public System.Int16 nStartSignal;				// ALSG_DEF.StartSignal 
        public System.Int16 nReadyContact;				// ALSG_DEF.GCReadyContact 
        public System.Int16 nWaitPos;					// ALSG_DEF.WaitPos 
        public System.Int16[] nTrayType;				// ALSG_DEF.TrayType 
        public System.Int16 nWashStation;				// ALSG_DEF.WashStationType
        
        public System.Int16 nSyrVolume;				// ALSG_DEF.SyringeVolume
        public System.Double dPlungerNullPos;			// Absolute Zero position of the plunger 

        /// <summary>
        /// Out-of-range values belong to ERROR_Z_UP_SPEED_RANGE and ERROR_Z_DOWN_SPEED_RANGE.
        /// </summary>
        public System.Int16 nSyrSpeedUp;				// Up Speed of Axis Z. Allowed Values [1,10]
        public System.Int16 nSyrSpeedDown;				// Down Speed of Axis Z. Allowed Values [1,10]

        /// <summary>
        /// Out-of-range values belong to ERROR_BUZZER_RANGE.
        /// </summary>
        public System.Int16 nCycleStartBuzzer;			// [0 ... 100]

        public System.Int16 nMotorXSpeed;				// Speed of Axis X
        public System.Int16 nMotorYSpeed;				// Speed of Axis Y

        /// <summary>
        /// Expected to have one entry per injection point (up to four), indexed from 0 as in
        /// nCalibration.
        /// </summary>
        public double[] dInjPointAdjX;		// Injection Point Matrix X
        public double[] dInjPointAdjY;		// Injection Point Matrix Y
        public double[] dInjPointAdjZ;		// Injection Point Matrix Z
        public System.Double dSyrPosX;					// Set Point for X 
        public double dSyrPosY;					// Set Point for Y 
        public double dSyrPosZ;					// Set Point for Z_ 

        public double[] dTrayAdjX;			// Axis X Offset of Tray 0..1
        public double[] dTrayAdjY;			// Axis Y Offset of Tray 0..1
        public double[] dTrayAdjZ;			// Axis Z Offset of Tray 0..1

        public double[] dSampleAdjZ;			// Depth of Sample 0..1
        public double dWashStationAdjX;			// Axis X Offset of Wash Station
        public double dWashStationAdjY;			// Axis Y Offset of Wash Station

        public double dSolventAdjZ;				// Depth of Solvent
        public double dWasteAdjZ;				// Depth of Waste
        public double dISTDAdjZ;				// Depth of Std_int
    };
    /// <summary>
    /// Holds parameters for every technique at once; only the group that nInjTech selects is
    /// relevant, and GC and HPLC keep separate simple and sandwich fields.
    /// </summary>
    public struct MethodParams
    {
        public Int16 nInjMode;						// Injection Mode .. see VALRITRO User Manual

        /// <summary>
        /// Holds an ALSG_DEF.nINJ_Technique ordinal.
        /// </summary>
        public Int16 nInjTech;						// Injection Technique 
        /// <summary>
        /// Holds an InjectionPointNo value starting at 1.
        /// </summary>
        public Int16 nInjPoint;						// Injection Point 

        public Double dSISampleVol;					// Volume of Sample .. Simple Injection
        public Int16 nSIPumps;						// Number of Pumps .. Simple Injection
        public Double dSIAirGapVol;					// Volume of Air-Gap .. Simple Injection

        public Double dSISampleVol_HPLC;				// Volume of Sample .. Simple Injection
        public Int16 nSIPumps_HPLC;					// Number of Pumps .. Simple Injection
        public Double dSIAirGapVol_HPLC;				// Volume of Air-Gap .. Simple Injection

        public Int16 nSASolvent;						// Used Solvent .. Sandwich Injection
        public Double dSASolvVol;					// Volume of Solvent .. Sandwich Injection
        public Double dSAAirGapVolPre;				// Air-Gap Vol. pre-Sample .. Sandwich Injection
        public Double dSASampleVol;					// Volume of Sample .. Sandwich Injection
        public Double dSAAirGapVolPost;				// Air-Gap Vol. post-Sample .. Sandwich Injection

        public Int16 nSASolvent_HPLC;				// Used Solvent .. Sandwich Injection
        public Double dSASolvVol_HPLC;				// Volume of Solvent .. Sandwich Injection
        public Double dSAAirGapVolPre_HPLC;			// Air-Gap Vol. pre-Sample .. Sandwich Injection
        public Double dSASampleVol_HPLC;				// Volume of Sample .. Sandwich Injection
        public Double dSAAirGapVolPost_HPLC;			// Air-Gap Vol. post-Sample .. Sandwich Injection

        public Double dISAirGapVolPre;				// Air-Gap Vol. pre-Int.-Std. ISTD Injection
        public Double dISTDVol;						// Volume of Int.-Std. .. ISTD Injection
        public Double dISAirGapVolPost;				// Air-Gap Vol. post-Int.-Std. ISTD Injection
        public Double dISSampleVol;					// Volume of Sample .. ISTD Injection
        public Double dISAirGapVol;					// Air-Gap Vol. post-Sample ISTD Injection

        /// <summary>
        /// Stroke counts correspond to the CleanSyringe pre and post banks; there is no post-sample
        /// count here although that enum has one.
        /// </summary>
        public Int16 nPreSolv1;						// Number of Pre Clean Sol. 1 Strokes
        public Int16 nPreSolv2;						// Number of Pre Clean Sol. 2 Strokes
        public Int16 nPreSolv3;						// Number of Pre Clean Sol. 3 Strokes
        public Int16 nPreSample;						// Number of Pre Clean Sample Strokes
        public Int16 nPostSolv1;						// Number of Post Clean Sol. 1 Strokes
        public Int16 nPostSolv2;						// Number of Post Clean Sol. 2 Strokes
        public Int16 nPostSolv3;						// Number of Post Clean Sol. 3 Strokes

        public Double dVolumeSample;					// Sample Volume

        public Int16 nValveSolv1;					// Solvent 1 Time for Valve Cleaning
        public Int16 nValveSolv2;					// Solvent 2 Time for Valve Cleaning
        public Double dFillSolvSpeed;				// Solvent Aspirate Speed
        public Double dEjectSolvSpeed;				// Solvent Eject Speed
        public Double dFillSampleSpeed;				// Sample Aspirate Speed
        public Double dEjectSampleSpeed;				// Sample Eject Speed
        public Double dInjectionSpeed;				// Injection Speed
        public Int16 nSyrInsert;						// Syringe Needle Insert Depth
        /// <summary>
        /// Delays are in seconds as doubles, while the viscosity and solvent delays are Int16.
        /// </summary>
        public Double dPreInjDelay;					// Pre-Injection Delay in seconds
        public Double dPostInjDelay;					// Post-Injection Delay in seconds
        public Int16 nViscosityDelay;				// Viscosity Delay after every operation
        public Int16 nSolventDelay;					// Solvent Delay after injection
    };
    public struct DefaultParams
    {
        public bool bSendParameter;
        // ------------------------------------------------------------------------------
        // Methods
        public bool bValveSimulation;				// Enables Valve Simulation
        // ------------------------------------------------------------------------------
    }
};
