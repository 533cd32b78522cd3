/*
 * Builds and holds the autosampler's settings and sends them to the device. The constructor
 * creates the settings structures and loads or creates three settings files in the program folder:
 * Default.td, Parameter.td and Method.td. It then fills a default method template and copies it
 * into ten method slots, loads slot 0, applies the wash-station type and connects on the
 * configured COM port. The three Execute methods push the configuration, the installation
 * positions and one method slot to the device through the SetConfig, SetInstall and SetMethod
 * calls. UpdateWashStationType sets the solvent and internal-standard flags from
 * Parameters.nWashStation.
 */
using System;
using System.Windows.Forms;
using Ini;
using ALSG_DEF;
using ALSG_API;

namespace ALSG_IF
{
    public partial class Alsg
    {
        #region Properties

        /// <summary>
        /// Each of the three files is opened from Application.StartupPath in the constructor. Each
        /// is read if a marker key is found and written otherwise.
        /// </summary>
        private IniFile DefaultIni, ParamIni, MethodIni;
        /// <summary>
        /// These flags are set only in UpdateWashStationType, from Parameters.nWashStation. A
        /// wash-station value that matches no case leaves them at their previous values.
        /// </summary>
        public bool bSolvent2Enabled, bSolvent3Enabled, bIntStdEnabled;

        /// <summary>
        /// There are ten method slots, indexed 0 to 9. The constructor copies the template into
        /// every slot, but only slot 0 is loaded from Method.td. Methods that take an iMethod
        /// argument index this array directly, so an index outside 0 to 9 throws.
        /// </summary>
        public MethodParams[] MethodParameters = new MethodParams[10];
        public ParameterParams Parameters;
        public DefaultParams DefaultParameter;
        public Alsg_Api clsAlsgApi;
        public Alsg_Def MinMaxConstants;
        /// <summary>
        /// This is the template of method values. It is filled by the parameterless
        /// InitializeMethodParams and copied into slots by the Default... and indexed Initialize...
        /// methods.
        /// </summary>
        private MethodParams DefMethodParameter;
        /// <summary>
        /// The constructor sets this to 0 and uses it to pick the method slot it loads from
        /// Method.td. The methods below that take an iMethod parameter use that parameter instead
        /// of this field.
        /// </summary>
        public int iMethod;
        private double dMaxFillSolvSpeed;
        private double dMaxFillSampleSpeed;
        private double dMaxInjectionSpeed;
        public bool bInterfaceConnected, bDeviceConnected;

        #endregion

        #region Constructor / Destructor

        /// <summary>
        /// The order of steps matters. The parameter arrays are allocated first so the file readers
        /// and the Execute methods can index them. The method template is filled before it is
        /// copied into the slots. The connection is opened last, after every setting is known.
        /// </summary>
        public Alsg()
        {
            Parameters.nStatus_PlungerStrokes = 0;
            // The array sizes fix the index ranges used elsewhere: four injection points (0 to 3)
            // and two trays (0 to 1). ExecuteAllInstallCommands indexes exactly these ranges.
            Parameters.nStatus_InjNo = new int[4];
            Parameters.nTrayType = new short[2];
            Parameters.dInjPointAdjX = new double[4];
            Parameters.dInjPointAdjY = new double[4];
            Parameters.dInjPointAdjZ = new double[4];
            Parameters.dTrayAdjX = new double[2];
            Parameters.dTrayAdjY = new double[2];
            Parameters.dTrayAdjZ = new double[2];
            Parameters.dSampleAdjZ = new double[2];

            DefMethodParameter = default(MethodParams);
            DefaultParameter = default(DefaultParams);
            // bSendParameter starts as false and bValveSimulation as true. SetDefaultParameter
            // runs next and may change either value.
            DefaultParameter.bSendParameter = false;
            DefaultParameter.bValveSimulation = true;
            clsAlsgApi = new Alsg_Api();
            MinMaxConstants = new Alsg_Def();
            SetDefaultParameter();

            DefaultIni = new IniFile(Application.StartupPath + "\\Default.td");
            // The presence of the key MaxFillingSolventSpeed_2ul in section Method-MinMax decides
            // whether Default.td counts as existing. If the key is missing, the file is written
            // from the current values and is not read back afterwards.
            if (DefaultIni.CheckSection("Method-MinMax", "MaxFillingSolventSpeed_2ul"))
            {
                ReadDefaultFile();
            }
            else
            {
                WriteDefaultFile();

            }

            ParamIni = new IniFile(Application.StartupPath + "\\Parameter.td");
            // Parameter.td counts as present when section Sonstiges holds COMNR. If it is missing,
            // the file is written and then read back, so the in-memory values come from the file
            // in both branches.
            if (ParamIni.CheckSection("Sonstiges", "COMNR"))
            {
                ReadParameterFile();
            }
            else
            {
                WriteParameterFile();
                ReadParameterFile();
            }
            // ReadInit runs after the read or write branch above, on the same Parameter.td file.
            ReadInit("Parameter.td");

            // set method default parameters
            InitializeMethodParams();

            // Every one of the ten slots receives the template values before any file is read.
            // Slots that Method.td never fills keep these defaults.
            for (int iCnt = 0; iCnt < 10; iCnt++)
            {
                // initialize method parameters
                InitializeMethodParams(iCnt);
            }

            iMethod = 0;

            MethodIni = new IniFile(Application.StartupPath + "\\Method.td");
            // The key checked for slot 0 is INJ_MODE[0]. If it exists the slot is read from the
            // file; otherwise the default values just copied are written out.
            if (MethodIni.CheckSection("Method", "INJ_MODE[" + iMethod.ToString() + "]"))
            {
                ReadMethodFile(iMethod);
            }
            else
            {
                WriteMethodFile(iMethod);
            }

            UpdateWashStationType();
            // nComPortIndex is cast to byte, so only its low eight bits reach Connect.
            Connect((byte)Parameters.nComPortIndex);
        }

        /// <summary>
        /// The configured wash station is sent to the device first, through SetConfigWashStation,
        /// and then the local flags are set. In this table SW enables no extra supply, SWSWI
        /// enables solvent 2 and the internal standard, SSSWI enables solvents 2 and 3 and the
        /// internal standard, and SSW and SSW-F enable solvent 2 only.
        /// </summary>
        public void UpdateWashStationType()
        {

            SetConfigWashStation(0, Parameters.nWashStation);

            switch (Parameters.nWashStation)
            {
                case (int)WashStationType.WS_TYP_SW: // SW
                    bSolvent2Enabled = false;
                    bSolvent3Enabled = false;
                    bIntStdEnabled = false;
                    break;
                case (int)WashStationType.WS_TYP_SWSWI: // SWSWI
                    bSolvent2Enabled = true;
                    bSolvent3Enabled = false;
                    bIntStdEnabled = true;
                    break;
                case (int)WashStationType.WS_TYP_SSSWI: // SSWSWI
                    bSolvent2Enabled = true;
                    bSolvent3Enabled = true;
                    bIntStdEnabled = true;
                    break;
                case (int)WashStationType.WS_TYP_SSW: // SSW
                    bSolvent2Enabled = true;
                    bSolvent3Enabled = false;
                    bIntStdEnabled = false;
                    break;
                case (int)WashStationType.WS_TYP_SSW_F: // SSW-F
                    bSolvent2Enabled = true;
                    bSolvent3Enabled = false;
                    bIntStdEnabled = false;
                    break;
            }

        }

        /// <summary>
        /// Only the volume fields of slot iMethod are reset from the template. The solvent and pump
        /// selectors and every other setting keep their current values. The template must already
        /// be filled by InitializeMethodParams(), or these fields receive zero.
        /// </summary>
        public void DefaultMethodVolumeParams(int iMethod)
        {
            MethodParameters[iMethod].dSISampleVol = DefMethodParameter.dSISampleVol;
            MethodParameters[iMethod].dSIAirGapVol = DefMethodParameter.dSIAirGapVol;

            MethodParameters[iMethod].dSISampleVol_HPLC = DefMethodParameter.dSISampleVol_HPLC;
            MethodParameters[iMethod].dSIAirGapVol_HPLC = DefMethodParameter.dSIAirGapVol_HPLC;

            MethodParameters[iMethod].dSASolvVol = DefMethodParameter.dSASolvVol;
            MethodParameters[iMethod].dSAAirGapVolPre = DefMethodParameter.dSAAirGapVolPre;
            MethodParameters[iMethod].dSASampleVol = DefMethodParameter.dSASampleVol;
            MethodParameters[iMethod].dSAAirGapVolPost = DefMethodParameter.dSAAirGapVolPost;

            MethodParameters[iMethod].dSASolvVol_HPLC = DefMethodParameter.dSASolvVol_HPLC;
            MethodParameters[iMethod].dSAAirGapVolPre_HPLC = DefMethodParameter.dSAAirGapVolPre_HPLC;
            MethodParameters[iMethod].dSASampleVol_HPLC = DefMethodParameter.dSASampleVol_HPLC;
            MethodParameters[iMethod].dSAAirGapVolPost_HPLC = DefMethodParameter.dSAAirGapVolPost_HPLC;

            MethodParameters[iMethod].dISAirGapVolPre = DefMethodParameter.dISAirGapVolPre;
            MethodParameters[iMethod].dISTDVol = DefMethodParameter.dISTDVol;
            MethodParameters[iMethod].dISAirGapVolPost = DefMethodParameter.dISAirGapVolPost;
            MethodParameters[iMethod].dISSampleVol = DefMethodParameter.dISSampleVol;
            MethodParameters[iMethod].dISAirGapVol = DefMethodParameter.dISAirGapVol;
        }

        /// <summary>
        /// This resets the five fill, eject and injection speeds of the slot. nSyrInsert is not
        /// touched here.
        /// </summary>
        public void DefaultMethodSpeedParams(int iMethod)
        {
            MethodParameters[iMethod].dFillSolvSpeed = DefMethodParameter.dFillSolvSpeed;
            MethodParameters[iMethod].dEjectSolvSpeed = DefMethodParameter.dEjectSolvSpeed;
            MethodParameters[iMethod].dFillSampleSpeed = DefMethodParameter.dFillSampleSpeed;
            MethodParameters[iMethod].dEjectSampleSpeed = DefMethodParameter.dEjectSampleSpeed;
            MethodParameters[iMethod].dInjectionSpeed = DefMethodParameter.dInjectionSpeed;
        }

        /// <summary>
        /// This zeroes the pre- and post-injection wash counts for solvents the given station does
        /// not have. SW clears solvents 2 and 3; SWSWI, SSW and SSW-F clear solvent 3; SSSWI keeps
        /// everything. A value matching no case changes nothing, and solvent 1 and sample wash
        /// counts are never touched.
        /// </summary>
        public void DefaultWashStationParams(int iMethod, WashStationType nWashStation)
        {
            switch (nWashStation)
            {
                case WashStationType.WS_TYP_SW: // SW
                    MethodParameters[iMethod].nPreSolv2 = 0;
                    MethodParameters[iMethod].nPreSolv3 = 0;
                    MethodParameters[iMethod].nPostSolv2 = 0;
                    MethodParameters[iMethod].nPostSolv3 = 0;
                    break;
                case WashStationType.WS_TYP_SWSWI: // SWSWI
                    MethodParameters[iMethod].nPreSolv3 = 0;
                    MethodParameters[iMethod].nPostSolv3 = 0;
                    break;
                case WashStationType.WS_TYP_SSW: // SSW
                    MethodParameters[iMethod].nPreSolv3 = 0;
                    MethodParameters[iMethod].nPostSolv3 = 0;
                    break;
                case WashStationType.WS_TYP_SSW_F: // SSW-F
                    MethodParameters[iMethod].nPreSolv3 = 0;
                    MethodParameters[iMethod].nPostSolv3 = 0;
                    break;
                case WashStationType.WS_TYP_SSSWI: // SSWSWI
                    break;
            }
        }

        /// <summary>
        /// This fills the template only and sends nothing to the device. Each sample or standard
        /// volume starts at 0.1, air gaps, solvent volumes, washes and delays start at 0, fill
        /// speeds at 5.0, eject speeds at 2.5, injection speed at 4.0, and nSyrInsert at 8.
        /// </summary>
        public void InitializeMethodParams()
        {
            DefMethodParameter.nInjMode = 0;
            DefMethodParameter.nInjTech = (short)nINJ_Technique.SimpleInjection;
            DefMethodParameter.nInjPoint = 0;
            DefMethodParameter.dSISampleVol = 0.1;
            DefMethodParameter.nSIPumps = 0;
            DefMethodParameter.dSIAirGapVol = 0;


            DefMethodParameter.dSISampleVol_HPLC = 0.1;
            DefMethodParameter.nSIPumps_HPLC = 0;
            DefMethodParameter.dSIAirGapVol_HPLC = 0;

            DefMethodParameter.nSASolvent = 0;
            DefMethodParameter.dSASolvVol = 0;
            DefMethodParameter.dSAAirGapVolPre = 0;
            DefMethodParameter.dSASampleVol = 0.1;
            DefMethodParameter.dSAAirGapVolPost = 0;

            DefMethodParameter.nSASolvent_HPLC = 0;
            DefMethodParameter.dSASolvVol_HPLC = 0;
            DefMethodParameter.dSAAirGapVolPre_HPLC = 0;
            DefMethodParameter.dSASampleVol_HPLC = 0.1;
            DefMethodParameter.dSAAirGapVolPost_HPLC = 0;

            DefMethodParameter.dISAirGapVolPre = 0;
            DefMethodParameter.dISTDVol = 0.1;
            DefMethodParameter.dISAirGapVolPost = 0;
            DefMethodParameter.dISSampleVol = 0.1;
            DefMethodParameter.dISAirGapVol = 0;


            DefMethodParameter.nPreSolv1 = 0;
            DefMethodParameter.nPreSolv2 = 0;
            DefMethodParameter.nPreSolv3 = 0;
            DefMethodParameter.nPreSample = 0;

            DefMethodParameter.nPostSolv1 = 0;
            DefMethodParameter.nPostSolv2 = 0;
            DefMethodParameter.nPostSolv3 = 0;

            DefMethodParameter.dVolumeSample = 0.1;
            DefMethodParameter.nValveSolv1 = 0;
            DefMethodParameter.nValveSolv2 = 0;

            DefMethodParameter.dFillSolvSpeed = 5.0;
            DefMethodParameter.dEjectSolvSpeed = 2.5;
            DefMethodParameter.dFillSampleSpeed = 5.0;
            DefMethodParameter.dEjectSampleSpeed = 2.5;
            DefMethodParameter.nSyrInsert = 8;
            DefMethodParameter.dInjectionSpeed = 4.0;
            DefMethodParameter.dPreInjDelay = 0;
            DefMethodParameter.dPostInjDelay = 0;
            DefMethodParameter.nViscosityDelay = 0;
            DefMethodParameter.nSolventDelay = 0;
        }

        /// <summary>
        /// This copies the template into slot iMethod. Selectors, wash counts, valve washes,
        /// delays, nSyrInsert and the fill and eject speeds are assigned here; the volume fields
        /// and the injection speed come from the two helper calls below. Together these cover every
        /// value set by the parameterless overload.
        /// </summary>
        public void InitializeMethodParams(int iMethod)
        {
            MethodParameters[iMethod].nInjMode = DefMethodParameter.nInjMode;
            MethodParameters[iMethod].nInjTech = DefMethodParameter.nInjTech;
            MethodParameters[iMethod].nInjPoint = DefMethodParameter.nInjPoint;
            MethodParameters[iMethod].nSIPumps = DefMethodParameter.nSIPumps;
            MethodParameters[iMethod].nSASolvent = DefMethodParameter.nSASolvent;
            MethodParameters[iMethod].nSIPumps_HPLC = DefMethodParameter.nSIPumps_HPLC;
            MethodParameters[iMethod].nSASolvent_HPLC = DefMethodParameter.nSASolvent_HPLC;

            MethodParameters[iMethod].nPreSolv1 = DefMethodParameter.nPreSolv1;
            MethodParameters[iMethod].nPreSolv2 = DefMethodParameter.nPreSolv2;
            MethodParameters[iMethod].nPreSolv3 = DefMethodParameter.nPreSolv3;
            MethodParameters[iMethod].nPreSample = DefMethodParameter.nPreSample;
            MethodParameters[iMethod].nPostSolv1 = DefMethodParameter.nPostSolv1;
            MethodParameters[iMethod].nPostSolv2 = DefMethodParameter.nPostSolv2;
            MethodParameters[iMethod].nPostSolv3 = DefMethodParameter.nPostSolv3;
            MethodParameters[iMethod].dVolumeSample = DefMethodParameter.dVolumeSample;
            MethodParameters[iMethod].nValveSolv1 = DefMethodParameter.nValveSolv1;
            MethodParameters[iMethod].nValveSolv2 = DefMethodParameter.nValveSolv2;


            MethodParameters[iMethod].dFillSampleSpeed = DefMethodParameter.dFillSampleSpeed;
            MethodParameters[iMethod].dEjectSampleSpeed = DefMethodParameter.dEjectSampleSpeed;
            MethodParameters[iMethod].dFillSolvSpeed = DefMethodParameter.dFillSolvSpeed;
            MethodParameters[iMethod].dEjectSolvSpeed = DefMethodParameter.dEjectSolvSpeed;
            MethodParameters[iMethod].nSyrInsert = DefMethodParameter.nSyrInsert;

            MethodParameters[iMethod].dPreInjDelay = DefMethodParameter.dPreInjDelay;
            MethodParameters[iMethod].dPostInjDelay = DefMethodParameter.dPostInjDelay;
            MethodParameters[iMethod].nViscosityDelay = DefMethodParameter.nViscosityDelay;
            MethodParameters[iMethod].nSolventDelay = DefMethodParameter.nSolventDelay;

            // The helper calls come after the direct copies, so they assign the four fill and
            // eject speeds a second time. They use the same template values, so the result does
            // not change.
            DefaultMethodVolumeParams(iMethod);
            DefaultMethodSpeedParams(iMethod);

        }

        #endregion

        #region  Initializing of configuration

        //********************************************************************
        // This function sets all configuration parameters in the local ALS-G

        public bool ExecuteAllConfigCommands()
        {
            // Each configuration value is sent in turn, and the results of the individual calls
            // are not checked. The method returns true whenever all calls complete without
            // throwing.
            SetConfigMode(Parameters.nSamplerMode);
            SetConfigInjPoints(Parameters.nMaxInjPoints);
            // For the start signal, ready contact, wait position and wash station, the first one
            // or two arguments are fixed at 0. Only index 0 of these settings is sent.
            SetConfigStartSignal(0, 0, Parameters.nStartSignal);
            SetConfigReadyContact(0, 0, Parameters.nReadyContact);
            SetConfigWaitPos(0, Parameters.nWaitPos);
            SetConfigTray(0, Parameters.nTrayType[0]);
            SetConfigTray(1, Parameters.nTrayType[1]);
            SetConfigWashStation(0, Parameters.nWashStation);
            SetConfigSyringeVol(Parameters.nSyrVolume);
            SetConfigSyringeSpeed(Parameters.nSyrSpeedUp, Parameters.nSyrSpeedDown);
            SetConfigStartCycleBuzzer(Parameters.nCycleStartBuzzer);
            return true;
        }

        //********************************************************************
        // This function sets all installation parameters in the local ALS-G

        public bool ExecuteAllInstallCommands()
        {
            // This sends the motor speeds, four injection-point positions (0 to 3), the
            // syringe-exchange and plunger zero positions, two tray positions and depths (0 to 1),
            // and then the wash-station position and depths. As with the configuration, no return
            // value is checked and true is returned at the end.
            SetInstallMotorSpeed(Parameters.nMotorXSpeed, Parameters.nMotorYSpeed);

            SetInstallInjPointPos(0, Parameters.dInjPointAdjX[0],
                                     Parameters.dInjPointAdjY[0],
                                     Parameters.dInjPointAdjZ[0]);

            SetInstallInjPointPos(1, Parameters.dInjPointAdjX[1],
                                     Parameters.dInjPointAdjY[1],
                                     Parameters.dInjPointAdjZ[1]);

            SetInstallInjPointPos(2, Parameters.dInjPointAdjX[2],
                                     Parameters.dInjPointAdjY[2],
                                     Parameters.dInjPointAdjZ[2]);

            SetInstallInjPointPos(3, Parameters.dInjPointAdjX[3],
                                     Parameters.dInjPointAdjY[3],
                                     Parameters.dInjPointAdjZ[3]);

            SetInstallSyringeExchangePos(Parameters.dSyrPosX, Parameters.dSyrPosY, Parameters.dSyrPosZ);
            SetInstallPlungerNullPos(Parameters.dPlungerNullPos);
            SetInstallTrayPos(0, Parameters.dTrayAdjX[0],
                                 Parameters.dTrayAdjY[0],
                                 Parameters.dTrayAdjZ[0]);

            SetInstallTrayPos(1, Parameters.dTrayAdjX[1],
                                 Parameters.dTrayAdjY[1],
                                 Parameters.dTrayAdjZ[1]);


            SetInstallTraySampleDepth(0, Parameters.dSampleAdjZ[0]);
            SetInstallTraySampleDepth(1, Parameters.dSampleAdjZ[1]);


            // Only wash station 0 is configured. Its X/Y position is sent before the solvent,
            // waste and ISTD Z depths.
            SetInstallWashStationPos(0, Parameters.dWashStationAdjX, Parameters.dWashStationAdjY);
            SetInstallWashStationSolventDepth(0, Parameters.dSolventAdjZ);
            SetInstallWashStationWasteDepth(0, Parameters.dWasteAdjZ);
            SetInstallWashStationISTDDepth(0, Parameters.dISTDAdjZ);
            return true;
        }

        //********************************************************************
        // This function sets all method parameters in the local ALS-G

        public bool ExecuteAllMethodCommands(int iMethod)
        {
            // The method commands run in a fixed order, and the first call that returns false
            // makes the whole method return false. Commands later in the sequence are then not
            // sent, while those already sent stay applied.
            if (!SetMethodInjPointNo(MethodParameters[iMethod].nInjPoint)) return false;

            // In HPLC mode the _HPLC copies of the simple and sandwich fields are sent, and only
            // those two techniques are handled. Any other nInjTech value, including ISTD, sends no
            // injection command, and the sequence goes on with the washes.
            if (Parameters.nSamplerMode == (short)SamplerModel.HPLC) //HPLC
            {
                switch (MethodParameters[iMethod].nInjTech)
                {
                    case (int)nINJ_Technique.SimpleInjection: //simple injection

                        if (!SetMethodSimpleInjection(MethodParameters[iMethod].dSISampleVol_HPLC, MethodParameters[iMethod].nSIPumps_HPLC, MethodParameters[iMethod].dSIAirGapVol_HPLC))
                        {
                            return false;
                        }
                        break;

                    case (int)nINJ_Technique.SandwichInjection: //sandwich injection

                        if (!SetMethodSandwichInjection(MethodParameters[iMethod].nSASolvent_HPLC, MethodParameters[iMethod].dSASolvVol_HPLC, MethodParameters[iMethod].dSAAirGapVolPre_HPLC, MethodParameters[iMethod].dSASampleVol_HPLC, MethodParameters[iMethod].dSAAirGapVolPost_HPLC))
                        {
                            return false;
                        }
                        break;
                }
            }
            else //GC
            {
                // In the other (GC) mode, three techniques are handled. ISTD sends the pre air
                // gap, standard volume, post air gap, sample volume and final air gap in that
                // argument order.
                switch (MethodParameters[iMethod].nInjTech)
                {
                    case (int)nINJ_Technique.SimpleInjection: //simple injection

                        if (!SetMethodSimpleInjection(MethodParameters[iMethod].dSISampleVol, MethodParameters[iMethod].nSIPumps, MethodParameters[iMethod].dSIAirGapVol))
                        {
                            return false;
                        }
                        break;

                    case (int)nINJ_Technique.SandwichInjection: //sandwich injection

                        if (!SetMethodSandwichInjection(MethodParameters[iMethod].nSASolvent, MethodParameters[iMethod].dSASolvVol, MethodParameters[iMethod].dSAAirGapVolPre, MethodParameters[iMethod].dSASampleVol, MethodParameters[iMethod].dSAAirGapVolPost))
                        {
                            return false;
                        }
                        break;

                    case (int)nINJ_Technique.ISTDInjection: //ISTD

                        if (!SetMethodISTDInjection(MethodParameters[iMethod].dISAirGapVolPre, MethodParameters[iMethod].dISTDVol, MethodParameters[iMethod].dISAirGapVolPost, MethodParameters[iMethod].dISSampleVol, MethodParameters[iMethod].dISAirGapVol))
                        {
                            return false;
                        }
                        break;
                }
            }

            // The pre-injection washes take solvent 1, 2 and 3 counts plus a sample wash count.
            // The post-injection washes that follow have no sample count.
            if (!SetMethodPreInjWashes(MethodParameters[iMethod].nPreSolv1, MethodParameters[iMethod].nPreSolv2, MethodParameters[iMethod].nPreSolv3, MethodParameters[iMethod].nPreSample))
            {
                return false;
            }

            if (!SetMethodPostInjWashes(MethodParameters[iMethod].nPostSolv1, MethodParameters[iMethod].nPostSolv2, MethodParameters[iMethod].nPostSolv3))
            {
                return false;
            }

            if (!SetMethodSampleWashVol(MethodParameters[iMethod].dVolumeSample))
            {
                return false;
            }

            if (!SetMethodValveWashes(MethodParameters[iMethod].nValveSolv1, MethodParameters[iMethod].nValveSolv2))
            {
                return false;
            }

            // The argument order differs from the field layout. The fill solvent, fill sample and
            // injection speeds come first, then the eject solvent and eject sample speeds, then
            // nSyrInsert.
            if (!SetMethodSpeed(MethodParameters[iMethod].dFillSolvSpeed, MethodParameters[iMethod].dFillSampleSpeed, MethodParameters[iMethod].dInjectionSpeed,
                                MethodParameters[iMethod].dEjectSolvSpeed, MethodParameters[iMethod].dEjectSampleSpeed, MethodParameters[iMethod].nSyrInsert))
            {
                return false;
            }

            // Delays are sent last. A slot that passed every earlier step but fails here has
            // already had all its other settings sent.
            if (!SetMethodDelay(MethodParameters[iMethod].dPreInjDelay, MethodParameters[iMethod].dPostInjDelay, MethodParameters[iMethod].nViscosityDelay, MethodParameters[iMethod].nSolventDelay))
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
