// Stand-in for the sampler's device API library, which drives the device over a COM port and
// can't be had here. It simulates one device on the COM port given by the environment variable
// ALSG_STUB_PORT (default 1; 0 means no device), keeps the settings sent to it and answers from
// them. It holds only the members that ALSG_IF.Alsg calls.
using System;
using System.Collections.Generic;
using System.IO;
using ALSG_DEF;

namespace ALSG_API
{
    public class Alsg_Api
    {
        private short nDevicePort, nConnectedPort, nError;
        private short nStatus = (short)AlsgStatus.STATUS_IDLE, nNextPhase, nLastPhase = -1;
        private int nInjections, nPlungerStrokes;

        // Every value sent to the device, by command name (and tray, axis or point number)
        private Dictionary<string, double[]> Values = new Dictionary<string, double[]>();

        public Alsg_Api()
        {
            nDevicePort = Convert.ToInt16(Environment.GetEnvironmentVariable("ALSG_STUB_PORT") ?? "1");
            Values["Mode"] = new double[] { (double)SamplerModel.GC };
            Values["InjPoints"] = new double[] { 4 };
            Values["Tray0"] = new double[] { (double)TrayType.Type1 };
            Values["Tray1"] = new double[] { (double)TrayType.Type1 };
        }

        /// <summary>
        /// Stores the values of a command when the device is connected and the values are valid,
        /// and sets the error code of the command.
        /// </summary>
        private bool Store(bool bValid, AlsgErrors nRangeError, string sKey, params double[] dValues)
        {
            if (nConnectedPort == 0)
            {
                nError = (short)AlsgErrors.ERROR_NO_DEVICE_CONNECTED;
            }
            else
            {
                nError = bValid ? (short)AlsgErrors.ERROR_NO : (short)nRangeError;
            }
            if (nError == 0 && sKey != null)
            {
                Values[sKey] = dValues;
            }
            return nError == 0;
        }

        private bool Command()
        {
            return Store(true, AlsgErrors.ERROR_NO, null);
        }

        private double Value(string sKey, int iIndex)
        {
            return Values.ContainsKey(sKey) ? Values[sKey][iIndex] : 0;
        }

        // Connection

        public short Connect(short nPort)
        {
            nConnectedPort = (nPort == 0 || nPort == nDevicePort) ? nDevicePort : (short)0;
            // A named port without the device can't be opened; a search (port 0) that finds no
            // device answers that none is connected.
            nError = nConnectedPort != 0 ? (short)AlsgErrors.ERROR_NO : nPort == 0 ? (short)AlsgErrors.ERROR_NO_DEVICE_CONNECTED : (short)AlsgErrors.ERROR_OPEN_IFACE_FAILED;
            return nConnectedPort;
        }

        public bool CheckConnection()
        {
            return Command();
        }

        public bool DisConnect()
        {
            nConnectedPort = 0;
            return true;
        }

        public short GetDevciePortNo()
        {
            return nConnectedPort;
        }

        public bool ReadInit(string sFileName)
        {
            return File.Exists(sFileName);
        }

        public short GetError()
        {
            return nError;
        }

        // Installation

        public bool TeachCalibrate(IntPtr hParent, short nCalib, bool bManual, ref double xPos, ref double yPos, ref double zPos)
        {
            return Command();
        }

        public bool SetInstallTrayPos(short nTray, double dxPos, double dyPos, double dzPos)
        {
            return Store(true, 0, "TrayPos" + nTray, dxPos, dyPos, dzPos);
        }

        public bool SetInstallTraySampleDepth(short nTray, double dzDepth)
        {
            return Store(true, 0, "SampleDepth" + nTray, dzDepth);
        }

        public bool SetInstallWashStationPos(short nWashStat, double dxPos, double dyPos)
        {
            return Store(true, 0, "WashStationPos", dxPos, dyPos);
        }

        public bool SetInstallWashStationSolventDepth(short nWashStat, double dzDepth)
        {
            return Store(true, 0, "SolventDepth", dzDepth);
        }

        public bool SetInstallWashStationWasteDepth(short nWashStat, double dzDepth)
        {
            return Store(true, 0, "WasteDepth", dzDepth);
        }

        public bool SetInstallWashStationISTDDepth(short nWashStat, double dzDepth)
        {
            return Store(true, 0, "ISTDDepth", dzDepth);
        }

        public bool SetInstallMotorSpeed(short nxSpeed, short nySpeed)
        {
            return Store(true, 0, "MotorSpeed", nxSpeed, nySpeed);
        }

        public bool SetInstallInjPointPos(short nInj, double dxPos, double dyPos, double dzPos)
        {
            return Store(true, 0, "InjPointPos" + nInj, dxPos, dyPos, dzPos);
        }

        public bool SetInstallSyringeExchangePos(double dxPos, double dyPos, double dzPos)
        {
            return Store(true, 0, "SyringeExchangePos", dxPos, dyPos, dzPos);
        }

        public bool SetInstallPlungerNullPos(double duPos)
        {
            return Store(true, 0, "PlungerNullPos", duPos);
        }

        // Configuration

        public bool SetConfigMode(short nMode)
        {
            return Store(Enum.IsDefined(typeof(SamplerModel), nMode), AlsgErrors.ERROR_MODE_RANGE, "Mode", nMode);
        }

        public bool SetConfigInjPoints(short nMaxInjPoint)
        {
            return Store(Enum.IsDefined(typeof(InjectionPointNo), nMaxInjPoint), AlsgErrors.ERROR_INJ_POINT_RANGE, "InjPoints", nMaxInjPoint);
        }

        public bool SetConfigStartSignal(short nTower, short nOutPut, short nContact)
        {
            return Store(true, 0, "StartSignal", nTower, nOutPut, nContact);
        }

        public bool SetConfigReadyContact(short nTower, short nOutput, short nLogic)
        {
            return Store(true, 0, "ReadyContact", nTower, nOutput, nLogic);
        }

        public bool SetConfigWaitPos(short nTower, short nWaitPos)
        {
            return Store(true, 0, "WaitPos", nTower, nWaitPos);
        }

        public bool SetConfigTray(short nTray, short nTrayTyp)
        {
            return Store(Enum.IsDefined(typeof(TrayType), nTrayTyp), AlsgErrors.ERROR_TRAY_TYPE_RANGE, "Tray" + nTray, nTrayTyp);
        }

        public bool SetConfigTrayMetrics(short nTray, short nVials, short nCols, short nRows, double dColDist, double dRowDist)
        {
            return Store(true, 0, "TrayMetrics" + nTray, nVials, nCols, nRows, dColDist, dRowDist);
        }

        public bool SetConfigWashStation(short nWashStat, short nType)
        {
            return Store(Enum.IsDefined(typeof(WashStationType), nType), AlsgErrors.ERROR_WASH_STATION_TYPE_RANGE, "WashStation", nType);
        }

        public bool SetConfigSyringeVol(short nSyrlVol)
        {
            return Store(Enum.IsDefined(typeof(SyringeVolume), nSyrlVol), AlsgErrors.ERROR_SYRINGE_VOLUME_RANGE, "SyringeVol", nSyrlVol);
        }

        public bool SetConfigSyringeSpeed(short nzUpSpeed, short nzDownSpeed)
        {
            return Store(true, 0, "SyringeSpeed", nzUpSpeed, nzDownSpeed);
        }

        public bool SetConfigStartCycleBuzzer(short nBuzzer)
        {
            return Store(true, 0, "Buzzer", nBuzzer);
        }

        // Method

        public bool SetMethodInjPointNo(short nInjPoint)
        {
            // Methods count injection points from 0.
            return Store(nInjPoint >= 0 && nInjPoint < Value("InjPoints", 0), AlsgErrors.ERROR_INJ_POINT_RANGE, "InjPointNo", nInjPoint);
        }

        public bool SetMethodSimpleInjection(double dSampleVolume, short nPumps, double dAirGapVolume)
        {
            return Store(true, 0, "SimpleInjection", dSampleVolume, nPumps, dAirGapVolume);
        }

        public bool SetMethodSandwichInjection(short nSolvent, double dSolventVolume, double dAirGapVolumePre, double dSampleVolume, double dAirGapVolumePost)
        {
            return Store(true, 0, "SandwichInjection", nSolvent, dSolventVolume, dAirGapVolumePre, dSampleVolume, dAirGapVolumePost);
        }

        public bool SetMethodISTDInjection(double dAirGapVolumePre, double dISTDVolume, double dAirGapVolumePost, double dSampleVolume, double dAirGapVolume)
        {
            return Store(true, 0, "ISTDInjection", dAirGapVolumePre, dISTDVolume, dAirGapVolumePost, dSampleVolume, dAirGapVolume);
        }

        public bool SetMethodPreInjWashes(short nSolvent1, short nSolvent2, short nSolvent3, short nSample)
        {
            return Store(true, 0, "PreInjWashes", nSolvent1, nSolvent2, nSolvent3, nSample);
        }

        public bool SetMethodPostInjWashes(short nSolvent1, short nSolvent2, short nSolvent3)
        {
            return Store(true, 0, "PostInjWashes", nSolvent1, nSolvent2, nSolvent3);
        }

        public bool SetMethodSampleWashVol(double dWashVol)
        {
            return Store(true, 0, "SampleWashVol", dWashVol);
        }

        public bool SetMethodPreInjWashVol(double dWashVolSolvent1, double dWashVolSolvent2, double dWashVolSolvent3)
        {
            return Store(true, 0, "PreInjWashVol", dWashVolSolvent1, dWashVolSolvent2, dWashVolSolvent3);
        }

        public bool SetMethodPostInjWashVol(double dWashVolSolvent1, double dWashVolSolvent2, double dWashVolSolvent3)
        {
            return Store(true, 0, "PostInjWashVol", dWashVolSolvent1, dWashVolSolvent2, dWashVolSolvent3);
        }

        public bool SetMethodValveWashes(short nSolvent1, short nSolvent2)
        {
            return Store(true, 0, "ValveWashes", nSolvent1, nSolvent2);
        }

        public bool SetMethodSpeed(double dSolventDraw, double dSampleDraw, double dInj, double dSolventDisp, double dSampleDisp, short nSyrInsert)
        {
            return Store(true, 0, "Speed", dSolventDraw, dSampleDraw, dInj, dSolventDisp, dSampleDisp, nSyrInsert);
        }

        public bool SetMethodDelay(double dPreInjDelay, double dPostInjDelay, short nViscDelay, short nSolvDelay)
        {
            return Store(true, 0, "Delay", dPreInjDelay, dPostInjDelay, nViscDelay, nSolvDelay);
        }

        // Runs

        /// <summary>
        /// Starts a run that steps through the phases from first to last, one phase for each
        /// GetBusy call.
        /// </summary>
        private void Run(AlsgStatus nFirst, AlsgStatus nLast)
        {
            nNextPhase = (short)nFirst;
            nLastPhase = (short)nLast;
            nStatus = nNextPhase;
        }

        public bool RunMethod(short nTray, short nVial, short nReps)
        {
            nInjections = 0;
            nPlungerStrokes = 0;

            // Vials of Type0 to Type2q, and of the wash station
            short[] nVialsOfType = { 0, 105, 32, 56, 105, 32 };
            int nVials = -1;
            if (nTray == (short)MiscValues.WashStationTrayValue)
            {
                nVials = 3;
            }
            else if (nTray == 0 || nTray == 1)
            {
                nVials = nVialsOfType[(int)Value("Tray" + nTray, 0)];
            }
            if (!Store(nVials >= 0, AlsgErrors.ERROR_TRAY_RANGE, null) || !Store(nVial >= 1 && nVial <= nVials, AlsgErrors.ERROR_VIAL_RANGE, null))
            {
                return false;
            }

            if (Value("Mode", 0) == (double)SamplerModel.HPLC)
            {
                Run(AlsgStatus.STATUS_HPLC_CLEAN, AlsgStatus.STATUS_HPLC_VALVE_CLEAN);
            }
            else
            {
                Run(AlsgStatus.STATUS_GC_CLEAN, AlsgStatus.STATUS_GC_POST_CLEAN);
            }

            double dWashes = 0;
            for (int i = 0; i < 4; i++)
            {
                dWashes += Value("PreInjWashes", i) + (i < 3 ? Value("PostInjWashes", i) : 0);
            }
            nInjections = nReps;
            nPlungerStrokes = (int)(nReps * (dWashes + 1));
            return true;
        }

        private bool RunClean()
        {
            nInjections = 0;
            nPlungerStrokes = 0;
            if (!Command())
            {
                return false;
            }
            AlsgStatus nClean = Value("Mode", 0) == (double)SamplerModel.HPLC ? AlsgStatus.STATUS_HPLC_CLEAN : AlsgStatus.STATUS_GC_CLEAN;
            Run(nClean, nClean);
            return true;
        }

        public bool RunSyringeWash(short nMode, short nTray, short nVial, short nWashes)
        {
            return RunClean();
        }

        public bool RunValveWash(short nMode, short nWashes)
        {
            return RunClean();
        }

        public bool RunReference(short nAxis, short nDirection)
        {
            return RunClean();
        }

        public bool RunAbort()
        {
            if (!Command())
            {
                return false;
            }
            nLastPhase = -1;
            nStatus = (short)AlsgStatus.STATUS_IDLE;
            nInjections = 0;
            nError = (short)AlsgErrors.THROW_ABORT;
            return true;
        }

        public bool GetBusy()
        {
            if (nConnectedPort == 0 || nNextPhase > nLastPhase)
            {
                nStatus = (short)AlsgStatus.STATUS_IDLE;
                return false;
            }
            nStatus = nNextPhase++;
            return true;
        }

        public short GetStatus()
        {
            return nStatus;
        }

        public int GetPlungerStrokes()
        {
            return nPlungerStrokes;
        }

        public int GetInjections()
        {
            return nInjections;
        }

        // Device functions

        public bool BEEP(short nReps)
        {
            return Command();
        }

        public bool SetIO(short nDev, short nFunc, short nVal)
        {
            return Command();
        }

        public double StepGoToSyrExchange(short nStep)
        {
            return Command() ? Value("SyringeExchangePos", 2) : 0;
        }

        /// <summary>
        /// 0 moves the axis in d1 to d2 mm, 1 moves the plunger axis in d3 to d4 mm, 2 sets the
        /// motor currents of the four axes, 3 returns the position of the axis in d1.
        /// </summary>
        public double SysControl(short nFunc, double d1, double d2, double d3, double d4, double d5, double d6, double d7, double d8)
        {
            switch ((SysCtrlCmd)nFunc)
            {
                case SysCtrlCmd.MoveAxisPos:
                    return Store(true, 0, "Axis" + d1, d2) ? 1 : 0;
                case SysCtrlCmd.MovePlunger:
                    return Store(true, 0, "Axis" + d3, d4) ? 1 : 0;
                case SysCtrlCmd.SetMotorCurrent:
                    return Store(true, 0, "MotorCurrent", d1, d2, d3, d4) ? 1 : 0;
                case SysCtrlCmd.GetAxisPos:
                    return Command() ? Value("Axis" + d1, 0) : 0;
            }
            return 0;
        }
    }
}
