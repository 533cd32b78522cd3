/*
 * Part of the Alsg class that checks stored method parameters against the configured syringe and
 * wash station, and wraps clsAlsgApi calls for connecting, configuring, setting up methods,
 * running and reading status. The checks are layered: CheckValidRun and CheckValidSyringeVolume
 * call the CheckForValid methods. Each of those calls a CheckMethod or CheckFor range test and, on
 * failure, asks in a Yes/No MessageBox whether to restore defaults. The range tests read
 * MethodParameters[iMethod] and Parameters. The speed test shares the dMaxFillSolvSpeed,
 * dMaxFillSampleSpeed and dMaxInjectionSpeed fields with GetMaxSpeeds, which must fill them first.
 * Connection state lives in bInterfaceConnected and bDeviceConnected, which Connect,
 * CheckConnection and DisConnect update.
 */
using System;
using System.Windows.Forms;

namespace ALSG_IF
{
    public partial class Alsg
    {
        #region Functions

        /// <summary>
        /// Gets the maximum volume of the given Syringe as double value
        /// </summary>
        public double GetMaxSyringeVolume(ALSG_DEF.SyringeVolume nSyrVolume)
        {
            // Starts at 0, so an enum value with no case below comes back as a maximum of zero.
            double dVolume = 0;

            // Each case maps the enum to its size as a plain number, for example SYR_VOL_25_UL
            // gives 25. CheckMethodVolumeInRange compares the injection totals against this
            // number.
            switch (nSyrVolume)
            {

                case ALSG_DEF.SyringeVolume.SYR_VOL_2_UL:
                    dVolume = 2;
                    break;
                case ALSG_DEF.SyringeVolume.SYR_VOL_5_UL:
                    dVolume = 5;
                    break;
                case ALSG_DEF.SyringeVolume.SYR_VOL_10_UL:
                    dVolume = 10;
                    break;
                case ALSG_DEF.SyringeVolume.SYR_VOL_25_UL:
                    dVolume = 25;
                    break;
                case ALSG_DEF.SyringeVolume.SYR_VOL_100_UL:
                    dVolume = 100;
                    break;
            }
            // The method is public, so callers outside the checks can read the same maximum that
            // the volume test uses.
            return dVolume;
        }

        /// <summary>
        /// calculates the volume of the simple injections
        /// </summary>
        private double GetCurSIVolume(int iMethod)
        {

            // Holds the total of air gap plus sample for the mode chosen below.
            double dVolume = 0d;

            //select HPLC or Manual parameters
            if (Parameters.nSamplerMode == (short)ALSG_DEF.SamplerModel.HPLC) // HPLC Mode
            {
                // In HPLC mode only the _HPLC fields count, so an air gap of 1 and a sample of 3
                // give 4. The manual fields are ignored in this branch even if they are set.
                dVolume = MethodParameters[iMethod].dSIAirGapVol_HPLC + MethodParameters[iMethod].dSISampleVol_HPLC;

            }

            else // Manual mode
            {
                // Any sampler mode other than HPLC uses the plain fields. Both branches add only
                // the air gap and the sample.
                dVolume = MethodParameters[iMethod].dSIAirGapVol + MethodParameters[iMethod].dSISampleVol;
            }

            return dVolume;
        }

        /// <summary>
        /// calculates the volume of the sandwich injections
        /// </summary>
        private double GetCurSAVolume(int iMethod)
        {
            double dVolume = 0d;

            //select HPLC or Manual parameters
            if (Parameters.nSamplerMode == (short)ALSG_DEF.SamplerModel.HPLC) // HPLC Mode
            {
                // The sandwich total has four parts: sample, solvent, and the air gaps after and
                // before. For example 1 + 2 + 0.5 + 0.5 = 4 fits a 5 syringe but not a 2.
                dVolume = MethodParameters[iMethod].dSASampleVol_HPLC + MethodParameters[iMethod].dSASolvVol_HPLC + MethodParameters[iMethod].dSAAirGapVolPost_HPLC + MethodParameters[iMethod].dSAAirGapVolPre_HPLC;
            }
            else // Manual Mode
            {
                // The manual branch sums the same four parts from the non-HPLC fields.
                dVolume = MethodParameters[iMethod].dSASampleVol + MethodParameters[iMethod].dSASolvVol + MethodParameters[iMethod].dSAAirGapVolPost + MethodParameters[iMethod].dSAAirGapVolPre;
            }

            return dVolume;
        }

        /// <summary>
        /// calculates the volume of the ISTD injections
        /// </summary>
        private double GetCurISTDVolume(int iMethod)
        {

            // Unlike the simple and sandwich totals, this sum does not depend on
            // Parameters.nSamplerMode. It adds five ISTD fields in every mode: three air gaps, the
            // sample volume and the ISTD volume.
            return MethodParameters[iMethod].dISAirGapVol + MethodParameters[iMethod].dISAirGapVolPost + MethodParameters[iMethod].dISAirGapVolPre + MethodParameters[iMethod].dISSampleVol + MethodParameters[iMethod].dISTDVol;

        }

        /// <summary>
        /// Checks the current Syringe Volume with the set injection volume. If the injection volume is greater than the possible volume, it asks to reset the values to default and returns false if this is declined.
        /// </summary>
        public bool CheckForValidVolume(int iMethod, ALSG_DEF.SyringeVolume nSyrVolume)
        {
            // The user is asked only when the range test fails. A passing method returns true
            // without showing a dialog.
            if (CheckMethodVolumeInRange(iMethod, nSyrVolume) == false)
            {
                //ask to set default method parameter
                if (MessageBox.Show("Method Volumes are out of range. Do you want to set to default values?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // Answering Yes overwrites this method's volume parameters with defaults and
                    // then falls through to return true, so the caller goes on with the reset
                    // values.
                    DefaultMethodVolumeParams(iMethod);
                }
                else
                {
                    // Answering No leaves the parameters untouched and reports the method as not
                    // usable.
                    return false;
                }
            }

            // True is reached either when the volumes fit or after defaults were written into
            // MethodParameters[iMethod].
            return true;
        }

        /// <summary>
        /// Checks the current syringe size with the method injection speeds. If the speeds are higher as the max - possible injection speed, it asks to reset them to default and returns false if this is declined.
        /// </summary>
        public bool CheckForValidSpeed(int iMethod, ALSG_DEF.SyringeVolume nSyrVolume)
        {
            // Follows the same pattern as CheckForValidVolume, but tests the three method speeds
            // against the maxima for the syringe.
            if (CheckMethodSpeedInRange(iMethod, nSyrVolume) == false)
            {
                //ask to set default method parameter
                if (MessageBox.Show("Method Speeds are out of range. Do you want to set to default values?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // Yes resets only the speed parameters. Volumes and washes stay as they are.
                    DefaultMethodSpeedParams(iMethod);
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks the current wash station type with the method washes. If the method uses solvents the wash station type does not provide, it asks to reset the washes to default and returns false if this is declined.
        /// </summary>
        public bool CheckForValidWashStation(int iMethod, ALSG_DEF.WashStationType nWashStation)
        {

            // The wash station type comes in as an argument, so a method can be tested against a
            // station other than the one stored in Parameters.
            if (CheckForWashStationInRange(iMethod, nWashStation) == false)
            {
                //ask to set default method parameter
                if (MessageBox.Show("Wash Station Washes are out of range. Do you want to set to default values?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // DefaultWashStationParams also receives the station type, while the volume
                    // and speed default routines take only the method index.
                    DefaultWashStationParams(iMethod, nWashStation);
                }
                else
                {
                    return false;
                }

            }

            return true;
        }

        /// <summary>
        /// Checks if the method volumes and speeds are valid for the Syringe volume.
        /// </summary>
        public bool CheckValidSyringeVolume(int iMethod, ALSG_DEF.SyringeVolume nSyrVolume)
        {

            // Volume is checked before speed. If the user declines the volume reset, the speed
            // prompt never appears.
            if (CheckForValidVolume(iMethod, nSyrVolume) == false)
            {
                return false;
            }

            // This runs even after a volume reset, so a single call can show two dialogs in a row.
            if (CheckForValidSpeed(iMethod, nSyrVolume) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks if a method is allowed to start.
        /// </summary>
        public bool CheckValidRun(int iMethod)
        {
            // The syringe comes from Parameters.nSyrVolume, cast to the enum, instead of from an
            // argument. The checks run in the order volume, speed, wash station, and the first
            // declined prompt stops the run.
            if (CheckForValidVolume(iMethod, (ALSG_DEF.SyringeVolume)Parameters.nSyrVolume) == false)
            {
                return false;
            }

            if (CheckForValidSpeed(iMethod, (ALSG_DEF.SyringeVolume)Parameters.nSyrVolume) == false)
            {
                return false;
            }

            // The wash station type likewise comes from Parameters.nWashStation.
            // CheckValidSyringeVolume does not make this check.
            if (CheckForValidWashStation(iMethod, (ALSG_DEF.WashStationType)Parameters.nWashStation) == false)
            {
                return false;
            }

            // Reaching here means each check either passed or had its defaults accepted by the
            // user.
            return true;
        }

        /// <summary>
        /// Checks if the method washes are possible with the wash station type.
        /// </summary>
        public bool CheckForWashStationInRange(int iMethod, ALSG_DEF.WashStationType nWashStation)
        {

            // A count above zero means the method washes with that solvent before or after the
            // injection.
            switch (nWashStation)
            {
                case ALSG_DEF.WashStationType.WS_TYP_SW:
                    // WS_TYP_SW accepts washes with solvent 1 only: any pre or post wash with
                    // solvent 2 or 3 fails. For example, nPreSolv2 = 1 returns false.
                    if (MethodParameters[iMethod].nPreSolv2 > 0 || MethodParameters[iMethod].nPreSolv3 > 0 || MethodParameters[iMethod].nPostSolv2 > 0 || MethodParameters[iMethod].nPostSolv3 > 0)
                    {
                        return false;
                    }
                    break;

                case ALSG_DEF.WashStationType.WS_TYP_SWSWI:
                    // This type and the next two reject only solvent 3, so washes with solvents 1
                    // and 2 pass.
                    if (MethodParameters[iMethod].nPreSolv3 > 0 || MethodParameters[iMethod].nPostSolv3 > 0)
                    {
                        return false;
                    }
                    break;

                case ALSG_DEF.WashStationType.WS_TYP_SSW:
                    if (MethodParameters[iMethod].nPreSolv3 > 0 || MethodParameters[iMethod].nPostSolv3 > 0)
                    {
                        return false;
                    }
                    break;

                case ALSG_DEF.WashStationType.WS_TYP_SSW_F:
                    if (MethodParameters[iMethod].nPreSolv3 > 0 || MethodParameters[iMethod].nPostSolv3 > 0)
                    {
                        return false;
                    }
                    break;
            }

            // A station type with no case above passes. So does a listed type when none of its
            // forbidden solvents is in use.
            return true;
        }

        /// <summary>
        /// Checks if the injection volume is inside the range of the Syringe volume.
        /// </summary>
        public bool CheckMethodVolumeInRange(int iMethod, ALSG_DEF.SyringeVolume nSyrVolume)
        {
            // True means the volume fits the syringe and false means it
            // exceeds it. A total equal to the syringe size passes: on a 10 µl syringe a 2 µl air
            // gap plus 8 µl sample passes, and 8.5 µl sample fails. An unlisted syringe value
            // gives a maximum of 0, so any positive volume fails.
            double dMaxVolume = GetMaxSyringeVolume(nSyrVolume);

            // nInjTech is cast to the technique enum to pick which total to compare. A value not
            // covered by the three cases skips every test and passes.
            switch ((ALSG_DEF.nINJ_Technique)MethodParameters[iMethod].nInjTech)
            {
                case ALSG_DEF.nINJ_Technique.SimpleInjection:


                    // The comparison is strictly greater-than, so a total equal to the maximum
                    // still fits.
                    if (GetCurSIVolume(iMethod) > dMaxVolume)
                    {
                        return false;
                    }

                    break;
                // Sandwich totals use the four-part sum from GetCurSAVolume, which follows the
                // sampler mode.
                case ALSG_DEF.nINJ_Technique.SandwichInjection:


                    if (GetCurSAVolume(iMethod) > dMaxVolume)
                    {
                        return false;
                    }

                    break;
                // ISTD totals ignore the sampler mode, because GetCurISTDVolume has no HPLC
                // branch.
                case ALSG_DEF.nINJ_Technique.ISTDInjection:


                    if (GetCurISTDVolume(iMethod) > dMaxVolume)
                    {
                        return false;
                    }

                    break;
            }

            return true;
        }

        /// <summary>
        /// Loads the max speeds of the Syringe volume
        /// </summary>
        private void GetMaxSpeeds(ALSG_DEF.SyringeVolume nSyrVolume)
        {
            // Results go into the dMaxFillSolvSpeed, dMaxFillSampleSpeed and dMaxInjectionSpeed
            // fields rather than a return value. A syringe value not listed leaves the fields as
            // the previous call set them.
            switch (nSyrVolume)
            {
                case ALSG_DEF.SyringeVolume.SYR_VOL_2_UL:
                    // Each case sets all three maxima together from the MinMaxConstants entries
                    // for one syringe size. After a listed case, the three fields therefore belong
                    // to the same size.
                    dMaxFillSolvSpeed = MinMaxConstants.nMaxFillingSolventSpeed_2ul;
                    dMaxFillSampleSpeed = MinMaxConstants.nMaxFillingSampleSpeed_2ul;
                    dMaxInjectionSpeed = MinMaxConstants.nMaxInjectionSpeed_2ul;
                    break;
                case ALSG_DEF.SyringeVolume.SYR_VOL_5_UL:
                    dMaxFillSolvSpeed = MinMaxConstants.nMaxFillingSolventSpeed_5ul;
                    dMaxFillSampleSpeed = MinMaxConstants.nMaxFillingSampleSpeed_5ul;
                    dMaxInjectionSpeed = MinMaxConstants.nMaxInjectionSpeed_5ul;
                    break;
                case ALSG_DEF.SyringeVolume.SYR_VOL_10_UL:
                    dMaxFillSolvSpeed = MinMaxConstants.nMaxFillingSolventSpeed_10ul;
                    dMaxFillSampleSpeed = MinMaxConstants.nMaxFillingSampleSpeed_10ul;
                    dMaxInjectionSpeed = MinMaxConstants.nMaxInjectionSpeed_10ul;
                    break;
                case ALSG_DEF.SyringeVolume.SYR_VOL_25_UL:
                    dMaxFillSolvSpeed = MinMaxConstants.nMaxFillingSolventSpeed_25ul;
                    dMaxFillSampleSpeed = MinMaxConstants.nMaxFillingSampleSpeed_25ul;
                    dMaxInjectionSpeed = MinMaxConstants.nMaxInjectionSpeed_25ul;
                    break;
                case ALSG_DEF.SyringeVolume.SYR_VOL_100_UL:
                    dMaxFillSolvSpeed = MinMaxConstants.nMaxFillingSolventSpeed_100ul;
                    dMaxFillSampleSpeed = MinMaxConstants.nMaxFillingSampleSpeed_100ul;
                    dMaxInjectionSpeed = MinMaxConstants.nMaxInjectionSpeed_100ul;
                    break;
            }
        }

        /// <summary>
        /// Checks if the method speeds are under the maximum speed of the Syringe volume.
        /// </summary>
        public bool CheckMethodSpeedInRange(int iMethod, ALSG_DEF.SyringeVolume nSyrVolume)
        {
            // This call must come before the comparisons, because they read the fields it sets.
            // Without it, the maxima left by an earlier call would be used.
            GetMaxSpeeds(nSyrVolume);

            // A test fails only if the method speed is above the maximum; an equal speed passes.
            // With a maximum of 50, a speed of 50 passes and 50.5 returns false. The order is
            // solvent fill, sample fill, then injection, and the first failure returns.
            if (dMaxFillSolvSpeed < MethodParameters[iMethod].dFillSolvSpeed)
            {
                return false;
            }

            if (dMaxFillSampleSpeed < MethodParameters[iMethod].dFillSampleSpeed)
            {
                return false;
            }

            if (dMaxInjectionSpeed < MethodParameters[iMethod].dInjectionSpeed)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the connection of the ALS-G
        /// </summary>
        public bool CheckConnection()
        {

            // If the interface was opened earlier, only the device is polled and bDeviceConnected
            // refreshed. bInterfaceConnected is left as it is.
            if (bInterfaceConnected == true)
            {
                if (clsAlsgApi.CheckConnection() == true)
                {
                    // A successful poll sets bDeviceConnected back to true, even if an earlier
                    // poll had cleared it.
                    bDeviceConnected = true;
                    return true;
                }
                else
                {
                    // A failed poll returns false but keeps bInterfaceConnected. The next call
                    // therefore polls again instead of reconnecting.
                    bDeviceConnected = false;
                    return false;
                }
            }

            else
            {
                // Without an open interface, a full Connect is tried on the stored port index.
                // Connect may replace that index with the port it finds.
                if (Connect((byte)Parameters.nComPortIndex) == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Connects the ALS-G with the set ComPort.
        /// </summary>
        public bool Connect(byte nComPortIndex)
        {
            // A nonzero return from the first call counts as connected on the requested port. A
            // zero leads to a second call with 0, and a nonzero result from that call is kept as
            // the port.
            if (clsAlsgApi.Connect(nComPortIndex) == 0)
            {
                short nAlsgComPort = clsAlsgApi.Connect(0);

                if (nAlsgComPort != 0)
                {
                    // Storing the returned port means later CheckConnection calls reconnect on
                    // that port.
                    Parameters.nComPortIndex = nAlsgComPort;
                    bInterfaceConnected = true;
                    bDeviceConnected = true;
                    return true;
                }

                else
                {
                    // GetError separates the two failures. With ERROR_NO_DEVICE_CONNECTED the
                    // interface counts as open but no device answered, so CheckConnection later
                    // polls the device instead of reconnecting. Any other error clears both flags.
                    if (GetError() == (ushort)ALSG_DEF.AlsgErrors.ERROR_NO_DEVICE_CONNECTED)
                    {
                        bInterfaceConnected = true;
                        bDeviceConnected = false;
                    }

                    else
                    {
                        bInterfaceConnected = false;
                        bDeviceConnected = false;
                    }

                    // Both kinds of failure return false; only the flags differ.
                    return false;
                }
            }
            else
            {

                // A nonzero first result sets both flags at once, with no separate device poll.
                bInterfaceConnected = true;
                bDeviceConnected = true;
                return true;
            }
        }

        /// <summary>
        /// Terminates the Connection of the dll
        /// </summary>
        public bool DisConnect()
        {
            // Both flags are cleared, so the next CheckConnection makes a full Connect again.
            bInterfaceConnected = false;
            bDeviceConnected = false;
            // The flags are cleared before the API call, so they read false whatever DisConnect
            // returns.
            return clsAlsgApi.DisConnect();
        }

        /// <summary>
        /// Loads a Install file of the ALS-G
        /// </summary>
        public bool ReadInit(string sFileName)
        {
            // Passes the file name straight to the API and returns its result.
            return clsAlsgApi.ReadInit(sFileName);
        }

        /// <summary>
        /// Returns the Port number of the Device Port
        /// </summary>
        public short GetDevicePortNo()
        {
            return clsAlsgApi.GetDevciePortNo();
        }

        /// <summary>
        /// The ref parameters let the API read the caller's coordinates and write values back into
        /// the same variables. The bool result is returned as given.
        /// </summary>
        public bool TeachCalibrate(IntPtr hParent, short nCalib, bool bManual, ref double xPos, ref double yPos, ref double zPos)
        {
            return clsAlsgApi.TeachCalibrate(hParent, nCalib, bManual, ref xPos, ref yPos, ref zPos);
        }

        /// <summary>
        /// Each SetInstall, SetConfig and SetMethod wrapper from here on forwards its arguments to
        /// clsAlsgApi with no checks or conversion and returns the bool result unchanged.
        /// </summary>
        public bool SetInstallTrayPos(short nTray, double dxPos, double dyPos, double dzPos)
        {
            return clsAlsgApi.SetInstallTrayPos(nTray, dxPos, dyPos, dzPos);
        }

        public bool SetInstallTraySampleDepth(short nTray, double dzDepth)
        {
            return clsAlsgApi.SetInstallTraySampleDepth(nTray, dzDepth);
        }

        public bool SetInstallWashStationPos(short nWashStat, double dxPos, double dyPos)
        {
            return clsAlsgApi.SetInstallWashStationPos(nWashStat, dxPos, dyPos);
        }

        public bool SetInstallWashStationSolventDepth(short nWashStat, double dzDepth)
        {
            return clsAlsgApi.SetInstallWashStationSolventDepth(nWashStat, dzDepth);
        }

        public bool SetInstallWashStationWasteDepth(short nWashStat, double dzDepth)
        {
            return clsAlsgApi.SetInstallWashStationWasteDepth(nWashStat, dzDepth);
        }

        public bool SetInstallWashStationISTDDepth(short nWashStat, double dzDepth)
        {
            return clsAlsgApi.SetInstallWashStationISTDDepth(nWashStat, dzDepth);
        }

        public bool SetInstallMotorSpeed(short nxSpeed, short nySpeed)
        {
            return clsAlsgApi.SetInstallMotorSpeed(nxSpeed, nySpeed);
        }

        public bool SetInstallInjPointPos(short nInj, double dxPos, double dyPos, double dzPos)
        {
            return clsAlsgApi.SetInstallInjPointPos(nInj, dxPos, dyPos, dzPos);
        }

        public bool SetInstallSyringeExchangePos(double dxPos, double dyPos, double dzPos)
        {
            return clsAlsgApi.SetInstallSyringeExchangePos(dxPos, dyPos, dzPos);
        }

        public bool SetInstallPlungerNullPos(double duPos)
        {
            return clsAlsgApi.SetInstallPlungerNullPos(duPos);
        }

        public bool SetConfigMode(short nMode)
        {
            return clsAlsgApi.SetConfigMode(nMode);
        }

        public bool SetConfigInjPoints(short nMaxInjPoint)
        {
            return clsAlsgApi.SetConfigInjPoints(nMaxInjPoint);
        }

        public bool SetConfigStartSignal(short nTower, short nOutPut, short nContact)
        {
            return clsAlsgApi.SetConfigStartSignal(nTower, nOutPut, nContact);
        }

        public bool SetConfigReadyContact(short nTower, short nOutput, short nLogic)
        {
            return clsAlsgApi.SetConfigReadyContact(nTower, nOutput, nLogic);
        }

        public bool SetConfigWaitPos(short nTower, short nWaitPos)
        {
            return clsAlsgApi.SetConfigWaitPos(nTower, nWaitPos);
        }

        public bool SetConfigTray(short nTray, short nTrayTyp)
        {
            return clsAlsgApi.SetConfigTray(nTray, nTrayTyp);
        }

        public bool SetConfigTrayMetrics(short nTray, short nVials, short nCols, short nRows, double dColDist, double dRowDist)
        {
            return clsAlsgApi.SetConfigTrayMetrics(nTray, nVials, nCols, nRows, dColDist, dRowDist);
        }

        public bool SetConfigWashStation(short nWashStat, short nType)
        {
            return clsAlsgApi.SetConfigWashStation(nWashStat, nType);
        }

        public bool SetConfigSyringeVol(short nSyrlVol)
        {
            return clsAlsgApi.SetConfigSyringeVol(nSyrlVol);
        }

        public bool SetConfigSyringeSpeed(short nzUpSpeed, short nzDownSpeed)
        {
            return clsAlsgApi.SetConfigSyringeSpeed(nzUpSpeed, nzDownSpeed);
        }

        public bool SetConfigStartCycleBuzzer(short nBuzzer)
        {
            return clsAlsgApi.SetConfigStartCycleBuzzer(nBuzzer);
        }

        public bool SetMethodInjPointNo(short nInjPoint)
        {
            return clsAlsgApi.SetMethodInjPointNo(nInjPoint);
        }

        /// <summary>
        /// No syringe range check is made here. That check reads MethodParameters, not these
        /// arguments.
        /// </summary>
        public bool SetMethodSimpleInjection(double dSampleVolume, short nPumps, double dAirGapVolume)
        {
            return clsAlsgApi.SetMethodSimpleInjection(dSampleVolume, nPumps, dAirGapVolume);
        }

        public bool SetMethodSandwichInjection(short nSolvent, double dSolventVolume, double dAirGapVolumePre, double dSampleVolume, double dAirGapVolumePost)
        {
            return clsAlsgApi.SetMethodSandwichInjection(nSolvent, dSolventVolume, dAirGapVolumePre, dSampleVolume, dAirGapVolumePost);
        }

        public bool SetMethodISTDInjection(double dAirGapVolumePre, double dISTDVolume, double dAirGapVolumePost, double dSampleVolume, double dAirGapVolume)
        {
            return clsAlsgApi.SetMethodISTDInjection(dAirGapVolumePre, dISTDVolume, dAirGapVolumePost, dSampleVolume, dAirGapVolume);
        }

        public bool SetMethodPreInjWashes(short nSolvent1, short nSolvent2, short nSolvent3, short nSample)
        {
            return clsAlsgApi.SetMethodPreInjWashes(nSolvent1, nSolvent2, nSolvent3, nSample);
        }

        /// <summary>
        /// Post-injection washes take three solvent counts. Unlike the pre-injection call, they
        /// take no sample wash count.
        /// </summary>
        public bool SetMethodPostInjWashes(short nSolvent1, short nSolvent2, short nSolvent3)
        {
            return clsAlsgApi.SetMethodPostInjWashes(nSolvent1, nSolvent2, nSolvent3);
        }

        public bool SetMethodSampleWashVol(double dWashVol)
        {
            return clsAlsgApi.SetMethodSampleWashVol(dWashVol);
        }

        public bool SetMethodPreInjWashVol(double dWashVolSolvent1, double dWashVolSolvent2, double dWashVolSolvent3)
        {
            return clsAlsgApi.SetMethodPreInjWashVol(dWashVolSolvent1, dWashVolSolvent2, dWashVolSolvent3);
        }

        public bool SetMethodPostInjWashVol(double dWashVolSolvent1, double dWashVolSolvent2, double dWashVolSolvent3)
        {
            return clsAlsgApi.SetMethodPostInjWashVol(dWashVolSolvent1, dWashVolSolvent2, dWashVolSolvent3);
        }

        public bool SetMethodValveWashes(short nSolvent1, short nSolvent2)
        {
            return clsAlsgApi.SetMethodValveWashes(nSolvent1, nSolvent2);
        }

        /// <summary>
        /// Takes six values in a fixed order: solvent draw, sample draw, injection, solvent
        /// dispense, sample dispense and nSyrInsert. Nothing here detects two of them being
        /// swapped.
        /// </summary>
        public bool SetMethodSpeed(double dSolventDraw, double dSampleDraw, double dInj, double dSolventDisp, double dSampleDisp, short nSyrInsert)
        {
            return clsAlsgApi.SetMethodSpeed(dSolventDraw, dSampleDraw, dInj, dSolventDisp, dSampleDisp, nSyrInsert);
        }

        public bool SetMethodDelay(double dPreInjDelay, double dPostInjDelay, short nViscDelay, short nSolvDelay)
        {
            return clsAlsgApi.SetMethodDelay(dPreInjDelay, dPostInjDelay, nViscDelay, nSolvDelay);
        }

        /// <summary>
        /// Like the other Run wrappers, this returns the API's bool unchanged.
        /// </summary>
        public bool RunMethod(short nTray, short nVial, short nReps)
        {
            return clsAlsgApi.RunMethod(nTray, nVial, nReps);
        }

        public bool RunSyringeWash(short nMode, short nTray, short nVial, short nWashes)
        {
            return clsAlsgApi.RunSyringeWash(nMode, nTray, nVial, nWashes);
        }

        public bool RunValveWash(short nMode, short nWashes)
        {
            return clsAlsgApi.RunValveWash(nMode, nWashes);
        }

        public bool RunReference(ALSG_DEF.Axis nAxis, ALSG_DEF.Direction nDirection)
        {
            // The axis and direction enums are cast to short, because the API takes plain shorts.
            return clsAlsgApi.RunReference((short)nAxis, (short)nDirection);
        }

        public bool RunAbort()
        {
            return clsAlsgApi.RunAbort();
        }

        /// <summary>
        /// Turns the API's bool into the AlsgBusy enum: true gives Yes and false gives No.
        /// </summary>
        public ALSG_DEF.AlsgBusy GetBusy()
        {
            if (clsAlsgApi.GetBusy() == true)
            {
                return ALSG_DEF.AlsgBusy.Yes;
            }
            else
            {
                return ALSG_DEF.AlsgBusy.No;
            }
        }

        /// <summary>
        /// Status is a raw short from the API, with no mapping done here.
        /// </summary>
        public short GetStatus()
        {
            return clsAlsgApi.GetStatus();
        }

        public ushort GetError()
        {
            // The API's error value is cast to ushort. Connect compares it with
            // ERROR_NO_DEVICE_CONNECTED, and GetErrorText turns it into text.
            return (ushort)clsAlsgApi.GetError();
        }

        public bool BEEP(short nReps)
        {
            return clsAlsgApi.BEEP(nReps);
        }

        public bool SetIO(short nDev, short nFunc, short nVal)
        {
            return clsAlsgApi.SetIO(nDev, nFunc, nVal);
        }

        public Int32 GetPlungerStrokes()
        {
            // The counter comes back as a 32-bit integer straight from the API.
            return clsAlsgApi.GetPlungerStrokes();
        }

        public Int32 GetInjections()
        {
            return clsAlsgApi.GetInjections();
        }

        public double StepGoToSyrExchange(short nStep)
        {
            // Returns the API's double directly, unlike the bool wrappers around it.
            return clsAlsgApi.StepGoToSyrExchange(nStep);
        }

        public bool MoveToPos_mm(ALSG_DEF.Axis nAxis, double dMM, bool bAfterRef)
        {
            // SysControl takes a command code and eight numeric slots. Here slot one is the axis,
            // slot two the distance and slot three the after-reference flag as 1 or 0; the rest
            // are zero. A zero result becomes false and any other result true.
            return GetBoolean(clsAlsgApi.SysControl((short)ALSG_DEF.SysCtrlCmd.MoveAxisPos, (short)nAxis, dMM, GetDouble(bAfterRef), 0, 0, 0, 0, 0));
        }

        public bool MovePlunger_mm(short nStrom, double dulSec, ALSG_DEF.Axis nAxis, double dMM)
        {
            // The arguments fill the slots in the order nStrom, dulSec, axis, distance. The result
            // is decoded in the same way as in MoveToPos_mm.
            return GetBoolean(clsAlsgApi.SysControl((short)ALSG_DEF.SysCtrlCmd.MovePlunger, nStrom, dulSec, (short)nAxis, dMM, 0, 0, 0, 0));
        }

        public bool SetMotorCur(bool bXAxis, bool bYAxis, bool bZAxis, bool bUAxis)
        {
            // Each axis flag becomes 1 or 0 in slots one to four, so enabling X and Z only sends
            // 1, 0, 1, 0.
            return GetBoolean(clsAlsgApi.SysControl((short)ALSG_DEF.SysCtrlCmd.SetMotorCurrent, GetDouble(bXAxis), GetDouble(bYAxis), GetDouble(bZAxis), GetDouble(bUAxis), 0, 0, 0, 0));
        }

        public double GetPos_mm(ALSG_DEF.Axis nAxis, bool bAfterRef)
        {
            // Unlike the move calls, the SysControl result is returned as the position itself
            // rather than turned into a bool.
            return clsAlsgApi.SysControl((short)ALSG_DEF.SysCtrlCmd.GetAxisPos, (short)nAxis, GetDouble(bAfterRef), 0, 0, 0, 0, 0, 0);

        }

        /// <summary>
        /// Encodes a bool for a SysControl slot: true becomes 1 and false becomes 0.
        /// </summary>
        private double GetDouble(bool bVal)
        {
            if (bVal == true)
            {
                return 1;
            }

            return 0;
        }

        private bool GetBoolean(double dVal)
        {
            // This is an exact comparison with 0, so any other value, negative ones included,
            // counts as true.
            if (dVal == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the Error Text
        /// </summary>
        public string GetErrorText(ushort Error)
        {

            String Text;

            // The code is cast to short so it can be compared with the enum values, which each
            // case also casts to short.
            switch ((short)Error)
            {
                case (short)ALSG_DEF.AlsgErrors.ERROR_NO:
                    Text = "No Error";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_PARAMFILE_NOT_FOUND:
                    Text = "Parameter File Not Found";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_OPEN_IFACE_FAILED:
                    // This is the only message with a line break; the second line adds a hint
                    // about the COM port.
                    Text = "Opening Interface Failed\r\n The COM Port may not exist or used by other programs";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_NO_DEVICE_CONNECTED:
                    Text = "No Device Connected";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_MODE_RANGE:
                    Text = "ALSG-Mode Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_INJ_POINT_RANGE:
                    Text = "Injection Point Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_START_SIGNAL_RANGE:
                    Text = "Start Signal Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_GCREADY_CONTACT_RANGE:
                    Text = "GC Ready Contact Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_WAIT_POS_RANGE:
                    Text = "Wait Position Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_TRAY_TYPE_RANGE:
                    Text = "Tray Type Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_WASH_STATION_TYPE_RANGE:
                    Text = "Wash Station Type Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_SYRINGE_VOLUME_RANGE:
                    Text = "Syringe Volume Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_PLUNGER_ZEROPOS_RANGE:
                    Text = "Plunger Null Position Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_Z_UP_SPEED_RANGE:
                    Text = "Z Up Speed Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_Z_DOWN_SPEED_RANGE:
                    Text = "Z Down Speed Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_BUZZER_RANGE:
                    Text = "Buzzer Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_X_SPEED_RANGE:
                    Text = "X Speed Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_Y_SPEED_RANGE:
                    Text = "Y Speed Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_INJ_POINT_POS_RANGE:
                    Text = "Injection Point Position Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_SYRINGE_EXCHANGE_POS_RANGE:
                    Text = "Syringe Exchange Position Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_TRAY_I_POS_RANGE:
                    Text = "Tray I Position Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_TRAY_II_POS_RANGE:
                    Text = "Tray II Position Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_SAMPLE_I_DEPTH_RANGE:
                    Text = "Tray I : Sample Depth Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_SAMPLE_II_DEPTH_RANGE:
                    Text = "Tray II : Sample Depth Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_WASH_STATION_POS_RANGE:
                    Text = "Wash Station Position Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_SOLVENT_DEPTH_RANGE:
                    Text = "Solvent Depth Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_WASTE_DEPTH_RANGE:
                    Text = "Waste Depth Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_ISTD_DEPTH_RANGE:
                    Text = "ISTD Depth Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_INJ_MODE_RANGE:
                    Text = "Injection Mode Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_INJ_MODE_TECHNIQUE_RANGE:
                    Text = "Injection Technique Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_INJ_MODE_PARAM_RANGE:
                    Text = "Injection Mode Parameter Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_INJ_VOLUME_RANGE:
                    Text = "Injection Volume Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_WASH_SYRINGE_RANGE:
                    Text = "Wash Syringe Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_VALVE_CLEAN_RANGE:
                    Text = "Valve Clean Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_TRAY_RANGE:
                    Text = "Tray Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_VIAL_RANGE:
                    Text = "Vial Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_SOLVENT_RANGE:
                    Text = "Solvent Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_WASTE_RANGE:
                    Text = "Waste Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_WASHES_RANGE:
                    Text = "Pumps Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_VOLUME_RANGE:
                    Text = "Volume Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_DELAY_RANGE:
                    Text = "Delay Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_CMD:
                    Text = "CMD Error";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_NO_HPLC_FUNCTION:
                    Text = "No HPLC Function";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_AXIS_RANGE:
                    Text = "Axis Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_REF_STARTFREQ_RANGE:
                    Text = "Reference Start Frequency Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_REF_ENDFREQ_RANGE:
                    Text = "Reference End Frequency Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_VEK_STARTFREQ_RANGE:
                    Text = "VEK Start Frequency Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_VEK_ENDFREQ_RANGE:
                    Text = "VEK End Frequency Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_Z_SPEED_RANGE:
                    Text = "Z Speeed Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_U_SPEED_RANGE:
                    Text = "U Speed Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_HPLC_VALVE_POS_ERROR:
                    Text = "HPLC Valve Position Error";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_VIAL_MISSING:
                    Text = "Vial Missing";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_MISSING_STEP_GOTO_WAIT:
                    Text = "Missing Step-Goto-Wait";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_Z_POS_RANGE:
                    Text = "Z-Positon Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_U_POS_RANGE:
                    Text = "U-Positon Out of Range";
                    break;
                case (short)ALSG_DEF.AlsgErrors.ERROR_IO_NOT_ENABLED:
                    Text = "ERROR_IO_NOT_ENABLED";
                    break;
                case (short)ALSG_DEF.AlsgErrors.THROW_ABORT:
                    Text = "Abort";
                    break;

                default:
                    // An unlisted code keeps its unsigned value in the text, so a code N with no
                    // case shows as "Unknown Error (N)".
                    Text = "Unknown Error (" + Error.ToString() + ")";
                    break;
            }

            return Text;

        }

        #endregion
    }
}
