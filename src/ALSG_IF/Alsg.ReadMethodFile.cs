/*
 * Loads one method's injection settings from an INI-style method store into the MethodParameters
 * entry at a given index, and can push all ten method slots back out. ReadMethodFile walks a fixed
 * list of keys in the "Method" section. Each key has the method index in brackets, and each key's
 * string is read through MethodIni and converted into the matching field. Integer settings are
 * parsed as Int16, while volumes, speeds and some delays are parsed as Double with the invariant
 * culture. Each field is overwritten right after its own read, so the reads form a strict sequence
 * over one shared entry. WriteMethodFile goes the other way by handing indices 0 through 9 to its
 * per-index overload.
 */
using System;

namespace ALSG_IF
{
    public partial class Alsg
    {
        /// <summary>
        /// Read current method from method file
        /// </summary>
        /// <param name="iMethod">Method index</param>
        public void ReadMethodFile(int iMethod)
        {
            // Holds the raw text returned for each key; one variable serves every field because
            // each value is converted before the next read replaces it.
            string strBuffer;
            // The method index as text, shared by every key so all reads in one call address the
            // same slot.
            string strIndex;

            // Invariant formatting keeps the key text independent of the machine culture; for
            // iMethod 3 this gives "3", so the first key becomes "INJ_MODE[3]". iMethod must also
            // be a valid index into MethodParameters, since every line below dereferences
            // MethodParameters[iMethod].
            strIndex = System.Convert.ToString(iMethod, System.Globalization.CultureInfo.InvariantCulture);

            // The third argument is the field's current value written in invariant form, so a
            // string derived from it is already in the format the converter on the next line
            // expects; the section name "Method" is the same for every key in this method.
            strBuffer = MethodIni.IniReadValue("Method", "INJ_MODE[" + strIndex + "]", MethodParameters[iMethod].nInjMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // Convert.ToInt16 accepts only whole numbers in -32768..32767: "40000" throws
            // OverflowException and "2.0" throws FormatException. If any conversion in this method
            // throws, fields assigned before it keep their new values and the rest keep their old
            // ones, so the entry can end up half-loaded.
            MethodParameters[iMethod].nInjMode = System.Convert.ToInt16(strBuffer);

            strBuffer = MethodIni.IniReadValue("Method", "INJ_TECHNIQUE[" + strIndex + "]", MethodParameters[iMethod].nInjTech.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].nInjTech = System.Convert.ToInt16(strBuffer);

            strBuffer = MethodIni.IniReadValue("Method", "INJ_POINT[" + strIndex + "]", MethodParameters[iMethod].nInjPoint.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].nInjPoint = System.Convert.ToInt16(strBuffer);

            // Double settings are parsed with the invariant culture, so "0.5" reads as 0.5 on any
            // machine, while a comma counts as a thousands separator and "1,5" reads as 15.
            strBuffer = MethodIni.IniReadValue("Method", "SI_SV[" + strIndex + "]", MethodParameters[iMethod].dSISampleVol.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dSISampleVol = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            // The key SI_FS feeds the field nSIPumps, so key text and field name do not match one
            // to one; renaming either side must keep this pairing.
            strBuffer = MethodIni.IniReadValue("Method", "SI_FS[" + strIndex + "]", MethodParameters[iMethod].nSIPumps.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].nSIPumps = System.Convert.ToInt16(strBuffer);

            // SI_AGV completes the SI_ group of sample volume, pump count and air gap; the
            // matching HPLC_SI_ keys are read later into separate _HPLC fields.
            strBuffer = MethodIni.IniReadValue("Method", "SI_AGV[" + strIndex + "]", MethodParameters[iMethod].dSIAirGapVol.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dSIAirGapVol = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "SA_SOLV_NO[" + strIndex + "]", MethodParameters[iMethod].nSASolvent.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].nSASolvent = System.Convert.ToInt16(strBuffer);

            strBuffer = MethodIni.IniReadValue("Method", "SA_SOLV_VOL[" + strIndex + "]", MethodParameters[iMethod].dSASolvVol.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dSASolvVol = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            // Pre and post air-gap values have their own keys, SA_AGV_PRE and SA_AGV_POST, which
            // bracket SA_SV in read order; that order matters only for where a failed conversion
            // stops the load.
            strBuffer = MethodIni.IniReadValue("Method", "SA_AGV_PRE[" + strIndex + "]", MethodParameters[iMethod].dSAAirGapVolPre.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dSAAirGapVolPre = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "SA_SV[" + strIndex + "]", MethodParameters[iMethod].dSASampleVol.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dSASampleVol = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "SA_AGV_POST[" + strIndex + "]", MethodParameters[iMethod].dSAAirGapVolPost.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dSAAirGapVolPost = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            // The IS_ keys follow the same air-gap, volume, air-gap pattern; note that IS_IS_VOL
            // fills dISTDVol.
            strBuffer = MethodIni.IniReadValue("Method", "IS_AGV_PRE[" + strIndex + "]", MethodParameters[iMethod].dISAirGapVolPre.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dISAirGapVolPre = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "IS_IS_VOL[" + strIndex + "]", MethodParameters[iMethod].dISTDVol.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dISTDVol = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "IS_AGV_POST[" + strIndex + "]", MethodParameters[iMethod].dISAirGapVolPost.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dISAirGapVolPost = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "IS_SV[" + strIndex + "]", MethodParameters[iMethod].dISSampleVol.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dISSampleVol = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "IS_AGV[" + strIndex + "]", MethodParameters[iMethod].dISAirGapVol.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dISAirGapVol = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            // The HPLC_ keys repeat the SI_ and SA_ keys with an HPLC_ prefix and fill a separate
            // set of _HPLC fields, so both variants are loaded on every call whatever value
            // INJ_MODE holds.
            strBuffer = MethodIni.IniReadValue("Method", "HPLC_SI_SV[" + strIndex + "]", MethodParameters[iMethod].dSISampleVol_HPLC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dSISampleVol_HPLC = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "HPLC_SI_FS[" + strIndex + "]", MethodParameters[iMethod].nSIPumps_HPLC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].nSIPumps_HPLC = System.Convert.ToInt16(strBuffer);

            strBuffer = MethodIni.IniReadValue("Method", "HPLC_SI_AGV[" + strIndex + "]", MethodParameters[iMethod].dSIAirGapVol_HPLC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dSIAirGapVol_HPLC = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "HPLC_SA_SOLV_NO[" + strIndex + "]", MethodParameters[iMethod].nSASolvent_HPLC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].nSASolvent_HPLC = System.Convert.ToInt16(strBuffer);

            strBuffer = MethodIni.IniReadValue("Method", "HPLC_SA_SOLV_VOL[" + strIndex + "]", MethodParameters[iMethod].dSASolvVol_HPLC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dSASolvVol_HPLC = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "HPLC_SA_AGV_PRE[" + strIndex + "]", MethodParameters[iMethod].dSAAirGapVolPre_HPLC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dSAAirGapVolPre_HPLC = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "HPLC_SA_SV[" + strIndex + "]", MethodParameters[iMethod].dSASampleVol_HPLC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dSASampleVol_HPLC = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "HPLC_SA_AGV_POST[" + strIndex + "]", MethodParameters[iMethod].dSAAirGapVolPost_HPLC.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dSAAirGapVolPost_HPLC = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            // The three pre and three post solvent keys carry their number 1 to 3 in the key name,
            // before the bracketed method index, as in PRE_SOLV2[3].
            strBuffer = MethodIni.IniReadValue("Method", "PRE_SOLV1[" + strIndex + "]", MethodParameters[iMethod].nPreSolv1.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].nPreSolv1 = System.Convert.ToInt16(strBuffer);

            strBuffer = MethodIni.IniReadValue("Method", "PRE_SOLV2[" + strIndex + "]", MethodParameters[iMethod].nPreSolv2.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].nPreSolv2 = System.Convert.ToInt16(strBuffer);

            strBuffer = MethodIni.IniReadValue("Method", "PRE_SOLV3[" + strIndex + "]", MethodParameters[iMethod].nPreSolv3.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].nPreSolv3 = System.Convert.ToInt16(strBuffer);

            strBuffer = MethodIni.IniReadValue("Method", "PRE_SAMPLE[" + strIndex + "]", MethodParameters[iMethod].nPreSample.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].nPreSample = System.Convert.ToInt16(strBuffer);

            strBuffer = MethodIni.IniReadValue("Method", "POST_SOLV1[" + strIndex + "]", MethodParameters[iMethod].nPostSolv1.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].nPostSolv1 = System.Convert.ToInt16(strBuffer);

            strBuffer = MethodIni.IniReadValue("Method", "POST_SOLV2[" + strIndex + "]", MethodParameters[iMethod].nPostSolv2.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].nPostSolv2 = System.Convert.ToInt16(strBuffer);

            strBuffer = MethodIni.IniReadValue("Method", "POST_SOLV3[" + strIndex + "]", MethodParameters[iMethod].nPostSolv3.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].nPostSolv3 = System.Convert.ToInt16(strBuffer);

            // VOL_SAMPLE is read as a Double, unlike the Int16 pre and post counts just above it.
            strBuffer = MethodIni.IniReadValue("Method", "VOL_SAMPLE[" + strIndex + "]", MethodParameters[iMethod].dVolumeSample.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dVolumeSample = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "VALVE_SOLV1[" + strIndex + "]", MethodParameters[iMethod].nValveSolv1.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].nValveSolv1 = System.Convert.ToInt16(strBuffer);

            strBuffer = MethodIni.IniReadValue("Method", "VALVE_SOLV2[" + strIndex + "]", MethodParameters[iMethod].nValveSolv2.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].nValveSolv2 = System.Convert.ToInt16(strBuffer);

            // The five speed settings are all Doubles, read as solvent fill and eject, then sample
            // fill and eject, then injection speed.
            strBuffer = MethodIni.IniReadValue("Method", "FSOLVENT_SPEED[" + strIndex + "]", MethodParameters[iMethod].dFillSolvSpeed.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dFillSolvSpeed = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "ESOLVENT_SPEED[" + strIndex + "]", MethodParameters[iMethod].dEjectSolvSpeed.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dEjectSolvSpeed = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "FSAMPLE_SPEED[" + strIndex + "]", MethodParameters[iMethod].dFillSampleSpeed.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dFillSampleSpeed = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "ESAMPLE_SPEED[" + strIndex + "]", MethodParameters[iMethod].dEjectSampleSpeed.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dEjectSampleSpeed = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "INJ_SPEED[" + strIndex + "]", MethodParameters[iMethod].dInjectionSpeed.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dInjectionSpeed = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "SYR_INSERTION[" + strIndex + "]", MethodParameters[iMethod].nSyrInsert.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].nSyrInsert = System.Convert.ToInt16(strBuffer);

            // The two injection delays are Doubles, while the viscosity and solvent delays read at
            // the end are Int16, so a fractional value such as "1.5" is accepted here but throws
            // FormatException there.
            strBuffer = MethodIni.IniReadValue("Method", "PRE_INJ_DELAY[" + strIndex + "]", MethodParameters[iMethod].dPreInjDelay.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dPreInjDelay = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "POST_INJ_DELAY[" + strIndex + "]", MethodParameters[iMethod].dPostInjDelay.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].dPostInjDelay = System.Convert.ToDouble(strBuffer, System.Globalization.CultureInfo.InvariantCulture);

            strBuffer = MethodIni.IniReadValue("Method", "VISCOSITY_DELAY[" + strIndex + "]", MethodParameters[iMethod].nViscosityDelay.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].nViscosityDelay = System.Convert.ToInt16(strBuffer);

            // This is the last key read; once it converts, every field named in this method has
            // been refreshed for slot iMethod.
            strBuffer = MethodIni.IniReadValue("Method", "SOLVENT_DELAY[" + strIndex + "]", MethodParameters[iMethod].nSolventDelay.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MethodParameters[iMethod].nSolventDelay = System.Convert.ToInt16(strBuffer);
        }


        /// <summary>
        /// Write method file
        /// </summary>
        private void WriteMethodFile()
        {
            // The bound is a literal 10, so slots 0 through 9 are written regardless of how many
            // entries MethodParameters has; changing the slot count means changing this number as
            // well.
            for (int i = 0; i < 10; ++i)
            {
                // Resolves to the overload taking an int, so each pass writes one slot, and this
                // parameterless version adds no settings of its own.
                WriteMethodFile(i);
            }
        }
    }
}
