/*
 * Copies a fixed set of fields between the Parameters object and the INI file reached through
 * ParamIni, in four sections named Sonstiges, Status, Configuration and Installation.
 * ReadParameterFile fetches each key, handing the field's current value in as the third argument,
 * and converts the text back into that field. After all reads it clamps the X-axis length and
 * every X coordinate that length governs. WriteParameterFile stores the same keys with the same
 * invariant-culture formatting, so the text it writes parses back under the same keys.
 * ReadMethodFile without arguments only runs its indexed overload for indices 0 through 9.
 */
using System;
using System.Globalization;

namespace ALSG_IF
{
    public partial class Alsg
    {
        /// <summary>
        /// Overwrites Parameters field by field in file order; if a conversion throws, the
        /// exception leaves the method, fields read before that key are already updated and the
        /// fields after it keep whatever they held before.
        /// </summary>
        public void ReadParameterFile()
        {
            // etwaige Änderungen beim Schreiben des Files müssen auch hier
            // berücksichtigt werden
            string strBuffer;

            //sonstiges
            strBuffer = ParamIni.IniReadValue("Sonstiges", "COMNR", Parameters.nComPortIndex.ToString(CultureInfo.InvariantCulture));
            // Convert.ToInt16 parses with the current culture and throws FormatException for
            // non-numeric text and OverflowException outside -32768 to 32767, so a stored 40000
            // ends the read at this key; the same holds for every Int16 field below.
            Parameters.nComPortIndex = Convert.ToInt16(strBuffer);
            strBuffer = ParamIni.IniReadValue("Sonstiges", "X_AXIS_MAX", Parameters.dxAxisMax.ToString(CultureInfo.InvariantCulture));
            // Doubles are parsed with the invariant culture to match how WriteParameterFile
            // formats them: a length of 412.5 is stored as "412.5", and parsing that under a
            // culture with a comma decimal separator would give a different number or fail.
            Parameters.dxAxisMax = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            // X_AXIS_MAX is forced into the range dMinXAxisLength to dMaxXAxisLength; this has to
            // happen before the coordinate clamps at the end of the method, which use dxAxisMax as
            // their ceiling.
            if (Parameters.dxAxisMax < MinMaxConstants.dMinXAxisLength)
            {
                Parameters.dxAxisMax = MinMaxConstants.dMinXAxisLength;
            }
            if (Parameters.dxAxisMax > MinMaxConstants.dMaxXAxisLength)
            {
                Parameters.dxAxisMax = MinMaxConstants.dMaxXAxisLength;
            }

            // Status
            strBuffer = ParamIni.IniReadValue("Status", "PlungerStrokes", Parameters.nStatus_PlungerStrokes.ToString(CultureInfo.InvariantCulture));
            // PlungerStrokes and the injection counts go through Convert.ToInt32 rather than
            // ToInt16, so they accept values up to 2147483647.
            Parameters.nStatus_PlungerStrokes = Convert.ToInt32(strBuffer);
            for (int i = 1; i <= 4; i++)
            {
                // Keys are numbered from 1, "Injections[1]" to "Injections[4]", while the array is
                // indexed from 0, so key i fills element i - 1; the injection point keys in
                // Installation use zero-based suffixes instead.
                string key = "Injections[" + i.ToString(CultureInfo.InvariantCulture) + "]";
                strBuffer = ParamIni.IniReadValue("Status", key, Parameters.nStatus_InjNo[i - 1].ToString(CultureInfo.InvariantCulture));
                Parameters.nStatus_InjNo[i - 1] = Convert.ToInt32(strBuffer);
            }

            // Configuration
            strBuffer = ParamIni.IniReadValue("Configuration", "MODE", Parameters.nSamplerMode.ToString(CultureInfo.InvariantCulture));
            Parameters.nSamplerMode = Convert.ToInt16(strBuffer);
            strBuffer = ParamIni.IniReadValue("Configuration", "NIP", Parameters.nMaxInjPoints.ToString(CultureInfo.InvariantCulture));
            Parameters.nMaxInjPoints = Convert.ToInt16(strBuffer);
            strBuffer = ParamIni.IniReadValue("Configuration", "SS", Parameters.nStartSignal.ToString(CultureInfo.InvariantCulture));
            Parameters.nStartSignal = Convert.ToInt16(strBuffer);
            strBuffer = ParamIni.IniReadValue("Configuration", "GCRC", Parameters.nReadyContact.ToString(CultureInfo.InvariantCulture)); // "Ready contact"
            Parameters.nReadyContact = Convert.ToInt16(strBuffer);
            strBuffer = ParamIni.IniReadValue("Configuration", "WP", Parameters.nWaitPos.ToString(CultureInfo.InvariantCulture));
            Parameters.nWaitPos = Convert.ToInt16(strBuffer);
            // TS[0] and TS[1] fill nTrayType elements 0 and 1 directly, so the array needs at
            // least two entries.
            strBuffer = ParamIni.IniReadValue("Configuration", "TS[0]", Parameters.nTrayType[0].ToString(CultureInfo.InvariantCulture));
            Parameters.nTrayType[0] = Convert.ToInt16(strBuffer);
            strBuffer = ParamIni.IniReadValue("Configuration", "TS[1]", Parameters.nTrayType[1].ToString(CultureInfo.InvariantCulture));
            Parameters.nTrayType[1] = Convert.ToInt16(strBuffer);
            strBuffer = ParamIni.IniReadValue("Configuration", "WS_TYP", Parameters.nWashStation.ToString(CultureInfo.InvariantCulture));
            Parameters.nWashStation = Convert.ToInt16(strBuffer);
            strBuffer = ParamIni.IniReadValue("Configuration", "SYR_VOL", Parameters.nSyrVolume.ToString(CultureInfo.InvariantCulture));
            Parameters.nSyrVolume = Convert.ToInt16(strBuffer);

            strBuffer = ParamIni.IniReadValue("Configuration", "PLUNGER_NULLPOS", Parameters.dPlungerNullPos.ToString(CultureInfo.InvariantCulture));
            // PLUNGER_NULLPOS is the only double in Configuration; it is parsed invariantly like
            // every other double here and gets no range check.
            Parameters.dPlungerNullPos = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);

            strBuffer = ParamIni.IniReadValue("Configuration", "SYR_SPEED_UP", Parameters.nSyrSpeedUp.ToString(CultureInfo.InvariantCulture));
            // SYR_SPEED_UP and SYR_SPEED_DOWN are independent Int16 values; neither is compared
            // with the other or with any limit.
            Parameters.nSyrSpeedUp = Convert.ToInt16(strBuffer);

            strBuffer = ParamIni.IniReadValue("Configuration", "SYR_SPEED_DOWN", Parameters.nSyrSpeedDown.ToString(CultureInfo.InvariantCulture));
            Parameters.nSyrSpeedDown = Convert.ToInt16(strBuffer);

            strBuffer = ParamIni.IniReadValue("Configuration", "BUZZER", Parameters.nCycleStartBuzzer.ToString(CultureInfo.InvariantCulture));
            Parameters.nCycleStartBuzzer = Convert.ToInt16(strBuffer);

            //Installation
            strBuffer = ParamIni.IniReadValue("Installation", "MS_x", Parameters.nMotorXSpeed.ToString(CultureInfo.InvariantCulture));
            // Motor speeds for X and Y are read as Int16 without a range check; there is no Z
            // speed key.
            Parameters.nMotorXSpeed = Convert.ToInt16(strBuffer);
            strBuffer = ParamIni.IniReadValue("Installation", "MS_y", Parameters.nMotorYSpeed.ToString(CultureInfo.InvariantCulture));
            Parameters.nMotorYSpeed = Convert.ToInt16(strBuffer);

            // Four injection points, indices 0 to 3, each with X, Y and Z read from keys ending in
            // the index; only the X values are later limited by dxAxisMax, while Y and Z are kept
            // as stored.
            strBuffer = ParamIni.IniReadValue("Installation", "INJ_POINT_x[0]", Parameters.dInjPointAdjX[0].ToString(CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjX[0] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "INJ_POINT_y[0]", Parameters.dInjPointAdjY[0].ToString(CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjY[0] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "INJ_POINT_z[0]", Parameters.dInjPointAdjZ[0].ToString(CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjZ[0] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "INJ_POINT_x[1]", Parameters.dInjPointAdjX[1].ToString(CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjX[1] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "INJ_POINT_y[1]", Parameters.dInjPointAdjY[1].ToString(CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjY[1] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "INJ_POINT_z[1]", Parameters.dInjPointAdjZ[1].ToString(CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjZ[1] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "INJ_POINT_x[2]", Parameters.dInjPointAdjX[2].ToString(CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjX[2] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "INJ_POINT_y[2]", Parameters.dInjPointAdjY[2].ToString(CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjY[2] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "INJ_POINT_z[2]", Parameters.dInjPointAdjZ[2].ToString(CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjZ[2] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "INJ_POINT_x[3]", Parameters.dInjPointAdjX[3].ToString(CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjX[3] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "INJ_POINT_y[3]", Parameters.dInjPointAdjY[3].ToString(CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjY[3] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "INJ_POINT_z[3]", Parameters.dInjPointAdjZ[3].ToString(CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjZ[3] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "SYR_POS_x", Parameters.dSyrPosX.ToString(CultureInfo.InvariantCulture));
            // The syringe X position is clamped at the end like the other X values; its Y and Z
            // are not.
            Parameters.dSyrPosX = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "SYR_POS_y", Parameters.dSyrPosY.ToString(CultureInfo.InvariantCulture));
            Parameters.dSyrPosY = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "SYR_POS_z", Parameters.dSyrPosZ.ToString(CultureInfo.InvariantCulture));
            Parameters.dSyrPosZ = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);

            // Two trays, indices 0 and 1, each with X, Y and Z; the tray X values fall under the
            // same upper clamp as the injection points.
            strBuffer = ParamIni.IniReadValue("Installation", "TRAY_x[0]", Parameters.dTrayAdjX[0].ToString(CultureInfo.InvariantCulture));
            Parameters.dTrayAdjX[0] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "TRAY_y[0]", Parameters.dTrayAdjY[0].ToString(CultureInfo.InvariantCulture));
            Parameters.dTrayAdjY[0] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "TRAY_z[0]", Parameters.dTrayAdjZ[0].ToString(CultureInfo.InvariantCulture));
            Parameters.dTrayAdjZ[0] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);

            strBuffer = ParamIni.IniReadValue("Installation", "TRAY_x[1]", Parameters.dTrayAdjX[1].ToString(CultureInfo.InvariantCulture));
            Parameters.dTrayAdjX[1] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "TRAY_y[1]", Parameters.dTrayAdjY[1].ToString(CultureInfo.InvariantCulture));
            Parameters.dTrayAdjY[1] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "TRAY_z[1]", Parameters.dTrayAdjZ[1].ToString(CultureInfo.InvariantCulture));
            Parameters.dTrayAdjZ[1] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);

            // Only Z offsets are read here, two entries at indices 0 and 1, and none of them is
            // checked against any limit.
            strBuffer = ParamIni.IniReadValue("Installation", "SAMPLE_z[0]", Parameters.dSampleAdjZ[0].ToString(CultureInfo.InvariantCulture));
            Parameters.dSampleAdjZ[0] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "SAMPLE_z[1]", Parameters.dSampleAdjZ[1].ToString(CultureInfo.InvariantCulture));
            Parameters.dSampleAdjZ[1] = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);

            // The wash station has X and Y keys but no Z key; its X is clamped below.
            strBuffer = ParamIni.IniReadValue("Installation", "WASH_STAT_x", Parameters.dWashStationAdjX.ToString(CultureInfo.InvariantCulture));
            Parameters.dWashStationAdjX = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);
            strBuffer = ParamIni.IniReadValue("Installation", "WASH_STAT_y", Parameters.dWashStationAdjY.ToString(CultureInfo.InvariantCulture));
            Parameters.dWashStationAdjY = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);

            strBuffer = ParamIni.IniReadValue("Installation", "SOLVENT_z", Parameters.dSolventAdjZ.ToString(CultureInfo.InvariantCulture));
            // SOLVENT_z, WASTE_z and ISTD_z are single Z values with no X or Y key and no range
            // check.
            Parameters.dSolventAdjZ = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);

            strBuffer = ParamIni.IniReadValue("Installation", "WASTE_z", Parameters.dWasteAdjZ.ToString(CultureInfo.InvariantCulture));
            Parameters.dWasteAdjZ = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);

            strBuffer = ParamIni.IniReadValue("Installation", "ISTD_z", Parameters.dISTDAdjZ.ToString(CultureInfo.InvariantCulture));
            Parameters.dISTDAdjZ = Convert.ToDouble(strBuffer, CultureInfo.InvariantCulture);

            // Clamps only from above: with dxAxisMax at 300, a stored injection X of 320 becomes
            // 300, while -5 stays -5. The clamped value exists only in memory until
            // WriteParameterFile stores it.
            for (int i = 0; i < 4; i++)
            {
                if (Parameters.dInjPointAdjX[i] > Parameters.dxAxisMax) 
                    Parameters.dInjPointAdjX[i] = Parameters.dxAxisMax;
            }

            // Both tray X values get the same upper clamp.
            for (int i = 0; i < 2; i++)
            {
                if (Parameters.dTrayAdjX[i] > Parameters.dxAxisMax)
                    Parameters.dTrayAdjX[i] = Parameters.dxAxisMax;
            }

            // The syringe and wash station X positions get the same ceiling; no Y or Z value is
            // limited anywhere in this method.
            if (Parameters.dSyrPosX > Parameters.dxAxisMax)
                Parameters.dSyrPosX = Parameters.dxAxisMax;

            if (Parameters.dWashStationAdjX > Parameters.dxAxisMax)
                Parameters.dWashStationAdjX = Parameters.dxAxisMax;
        }

        /// <summary>
        /// Writes the fields without any range check, so values clamped by a preceding
        /// ReadParameterFile are stored in clamped form. A value set elsewhere beyond the axis
        /// length is written as it is and is only clamped at the next read.
        /// </summary>
        public void WriteParameterFile()
        {
            // etwaige Änderungen beim lesen des Files müssen auch hier
            // berücksichtigt werden

            //sonstiges
            ParamIni.IniWriteValue("Sonstiges", "COMNR", Parameters.nComPortIndex.ToString(CultureInfo.InvariantCulture));
            // Sections and keys must match ReadParameterFile exactly; renaming a key here would
            // make the reader look up a key that this method no longer writes.
            ParamIni.IniWriteValue("Sonstiges", "X_AXIS_MAX", Parameters.dxAxisMax.ToString(CultureInfo.InvariantCulture));
            // Called with an empty key and an empty value after the last Sonstiges entry; the
            // Status and Configuration sections end with the same call.
            ParamIni.IniWriteValue("Sonstiges", "", "");

            // Status
            ParamIni.IniWriteValue("Status", "PlungerStrokes", Parameters.nStatus_PlungerStrokes.ToString(CultureInfo.InvariantCulture));
            // Writes Injections[1] to Injections[4] from array elements 0 to 3, mirroring the
            // one-based keys used by the reader.
            for (int i = 1; i <= 4; i++)
            {
                string key = "Injections[" + i.ToString(CultureInfo.InvariantCulture) + "]";
                ParamIni.IniWriteValue("Status", key, Parameters.nStatus_InjNo[i - 1].ToString(CultureInfo.InvariantCulture));
            }
            ParamIni.IniWriteValue("Status", "", "");

            //Configuration
            ParamIni.IniWriteValue("Configuration", "MODE", Parameters.nSamplerMode.ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Configuration", "NIP", Parameters.nMaxInjPoints.ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Configuration", "SS", Parameters.nStartSignal.ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Configuration", "GCRC", Parameters.nReadyContact.ToString(CultureInfo.InvariantCulture)); // "Ready contact"
            ParamIni.IniWriteValue("Configuration", "WP", Parameters.nWaitPos.ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Configuration", "TS[0]", Parameters.nTrayType[0].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Configuration", "TS[1]", Parameters.nTrayType[1].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Configuration", "WS_TYP", Parameters.nWashStation.ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Configuration", "SYR_VOL", Parameters.nSyrVolume.ToString(CultureInfo.InvariantCulture));

            // Doubles are written with the invariant culture, so 0.75 is stored as "0.75" on every
            // machine and the reader's invariant parse receives the same text.
            ParamIni.IniWriteValue("Configuration", "PLUNGER_NULLPOS", Parameters.dPlungerNullPos.ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Configuration", "SYR_SPEED_UP", Parameters.nSyrSpeedUp.ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Configuration", "SYR_SPEED_DOWN", Parameters.nSyrSpeedDown.ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Configuration", "BUZZER", Parameters.nCycleStartBuzzer.ToString(CultureInfo.InvariantCulture));

            ParamIni.IniWriteValue("Configuration", "", "");

            //Installation
            ParamIni.IniWriteValue("Installation", "MS_x", Parameters.nMotorXSpeed.ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "MS_y", Parameters.nMotorYSpeed.ToString(CultureInfo.InvariantCulture));

            // Injection points are written point by point, X then Y then Z, in the same order in
            // which the reader takes them.
            ParamIni.IniWriteValue("Installation", "INJ_POINT_x[0]", Parameters.dInjPointAdjX[0].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_y[0]", Parameters.dInjPointAdjY[0].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_z[0]", Parameters.dInjPointAdjZ[0].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_x[1]", Parameters.dInjPointAdjX[1].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_y[1]", Parameters.dInjPointAdjY[1].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_z[1]", Parameters.dInjPointAdjZ[1].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_x[2]", Parameters.dInjPointAdjX[2].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_y[2]", Parameters.dInjPointAdjY[2].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_z[2]", Parameters.dInjPointAdjZ[2].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_x[3]", Parameters.dInjPointAdjX[3].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_y[3]", Parameters.dInjPointAdjY[3].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "INJ_POINT_z[3]", Parameters.dInjPointAdjZ[3].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "SYR_POS_x", Parameters.dSyrPosX.ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "SYR_POS_y", Parameters.dSyrPosY.ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "SYR_POS_z", Parameters.dSyrPosZ.ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "TRAY_x[0]", Parameters.dTrayAdjX[0].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "TRAY_y[0]", Parameters.dTrayAdjY[0].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "TRAY_z[0]", Parameters.dTrayAdjZ[0].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "TRAY_x[1]", Parameters.dTrayAdjX[1].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "TRAY_y[1]", Parameters.dTrayAdjY[1].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "TRAY_z[1]", Parameters.dTrayAdjZ[1].ToString(CultureInfo.InvariantCulture));

            ParamIni.IniWriteValue("Installation", "SAMPLE_z[0]", Parameters.dSampleAdjZ[0].ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "SAMPLE_z[1]", Parameters.dSampleAdjZ[1].ToString(CultureInfo.InvariantCulture));

            ParamIni.IniWriteValue("Installation", "WASH_STAT_x", Parameters.dWashStationAdjX.ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "WASH_STAT_y", Parameters.dWashStationAdjY.ToString(CultureInfo.InvariantCulture));

            ParamIni.IniWriteValue("Installation", "SOLVENT_z", Parameters.dSolventAdjZ.ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "WASTE_z", Parameters.dWasteAdjZ.ToString(CultureInfo.InvariantCulture));
            ParamIni.IniWriteValue("Installation", "ISTD_z", Parameters.dISTDAdjZ.ToString(CultureInfo.InvariantCulture));
        }

        public void ReadMethodFile()
        {
            // Runs the indexed overload for 0 through 9, ten calls in ascending order; an
            // exception from any call ends the loop and leaves the higher indices unread.
            for (int i = 0; i < 10; i++)
            {
                ReadMethodFile(i);
            }
        }

    }



}
