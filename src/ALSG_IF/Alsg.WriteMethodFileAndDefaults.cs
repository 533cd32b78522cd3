/*
 * Saves one method slot's parameters to an INI file and resets the shared instrument settings to
 * fixed defaults. WriteMethodFile reads one entry of MethodParameters and writes each of its
 * fields as a key in the "Method" section. The slot index is appended to each key in brackets, so
 * every slot shares that one section without its keys colliding. All numbers are formatted with
 * the invariant culture, so doubles always use '.' as the decimal separator whatever the machine's
 * locale. SetDefaultParameter only assigns values on the in-memory Parameters object and writes
 * nothing to disk.
 */
using Ini;
using System.Globalization;
using ALSG_DEF;

namespace ALSG_IF
{
    public partial class Alsg
    {
        /// <summary>
        /// Writes every field of MethodParameters[iMethod] under keys of the form NAME[iMethod];
        /// for iMethod = 2 the first key is "INJ_MODE[2]". The index is read on every call, so an
        /// out-of-range iMethod throws on the first write, before anything reaches the file. Fields
        /// starting with n are written as whole numbers and fields starting with d as doubles, for
        /// example 0.5 becomes "0.5" and never "0,5".
        /// </summary>
        public void WriteMethodFile(int iMethod)
        {
            // Method
            MethodIni.IniWriteValue("Method", "INJ_MODE[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nInjMode.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "INJ_TECHNIQUE[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nInjTech.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "INJ_POINT[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nInjPoint.ToString(CultureInfo.InvariantCulture));

            // Only the key text is stored in the file, not the field name, and the two differ
            // (SI_FS holds nSIPumps). Renaming a key therefore orphans values already saved under
            // the old name.
            MethodIni.IniWriteValue("Method", "SI_SV[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dSISampleVol.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "SI_FS[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nSIPumps.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "SI_AGV[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dSIAirGapVol.ToString(CultureInfo.InvariantCulture));

            // The SA keys keep the order pre air gap, sample, post air gap, with the solvent
            // number and volume written first. The IS keys below follow the same pattern.
            MethodIni.IniWriteValue("Method", "SA_SOLV_NO[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nSASolvent.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "SA_SOLV_VOL[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dSASolvVol.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "SA_AGV_PRE[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dSAAirGapVolPre.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "SA_SV[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dSASampleVol.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "SA_AGV_POST[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dSAAirGapVolPost.ToString(CultureInfo.InvariantCulture));

            // IS_IS_VOL stores dISTDVol, so this key's text does not repeat the field's name.
            MethodIni.IniWriteValue("Method", "IS_AGV_PRE[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dISAirGapVolPre.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "IS_IS_VOL[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dISTDVol.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "IS_AGV_POST[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dISAirGapVolPost.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "IS_SV[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dISSampleVol.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "IS_AGV[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dISAirGapVol.ToString(CultureInfo.InvariantCulture));

            // The HPLC_ keys save the separate _HPLC copies of the SI and SA fields. Both sets are
            // written on every call, whichever sampler mode is active, so switching modes keeps
            // both sets of values.
            MethodIni.IniWriteValue("Method", "HPLC_SI_SV[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dSISampleVol_HPLC.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "HPLC_SI_FS[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nSIPumps_HPLC.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "HPLC_SI_AGV[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dSIAirGapVol_HPLC.ToString(CultureInfo.InvariantCulture));

            MethodIni.IniWriteValue("Method", "HPLC_SA_SOLV_NO[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nSASolvent_HPLC.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "HPLC_SA_SOLV_VOL[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dSASolvVol_HPLC.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "HPLC_SA_AGV_PRE[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dSAAirGapVolPre_HPLC.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "HPLC_SA_SV[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dSASampleVol_HPLC.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "HPLC_SA_AGV_POST[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dSAAirGapVolPost_HPLC.ToString(CultureInfo.InvariantCulture));

            // Three pre-solvent counts, one pre-sample count and three post-solvent counts are
            // stored as integers under separate keys.
            MethodIni.IniWriteValue("Method", "PRE_SOLV1[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nPreSolv1.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "PRE_SOLV2[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nPreSolv2.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "PRE_SOLV3[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nPreSolv3.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "PRE_SAMPLE[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nPreSample.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "POST_SOLV1[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nPostSolv1.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "POST_SOLV2[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nPostSolv2.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "POST_SOLV3[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nPostSolv3.ToString(CultureInfo.InvariantCulture));

            // Speeds and delays are mixed. The speeds and the pre- and post-injection delays are
            // doubles, while the viscosity and solvent delays are integers, so they are formatted
            // differently in the file.
            MethodIni.IniWriteValue("Method", "VOL_SAMPLE[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dVolumeSample.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "VALVE_SOLV1[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nValveSolv1.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "VALVE_SOLV2[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nValveSolv2.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "FSOLVENT_SPEED[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dFillSolvSpeed.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "ESOLVENT_SPEED[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dEjectSolvSpeed.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "FSAMPLE_SPEED[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dFillSampleSpeed.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "ESAMPLE_SPEED[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dEjectSampleSpeed.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "INJ_SPEED[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dInjectionSpeed.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "SYR_INSERTION[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nSyrInsert.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "PRE_INJ_DELAY[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dPreInjDelay.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "POST_INJ_DELAY[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].dPostInjDelay.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "VISCOSITY_DELAY[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nViscosityDelay.ToString(CultureInfo.InvariantCulture));
            MethodIni.IniWriteValue("Method", "SOLVENT_DELAY[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", MethodParameters[iMethod].nSolventDelay.ToString(CultureInfo.InvariantCulture));

            MethodIni.IniWriteValue("Method", "", "");
        }
    
        /// <summary>
        /// Overwrites the listed Parameters fields with fixed values and leaves any other field
        /// unchanged. The arrays must already exist, with at least four elements for nStatus_InjNo
        /// and the injection-point offsets and at least two for the tray and sample offsets.
        /// Otherwise an assignment throws partway through, leaving the earlier defaults applied and
        /// the later ones not.
        /// </summary>
        public void SetDefaultParameter()
        {              
            Parameters.nComPortIndex = 1;
            // The X axis maximum defaults to the smallest allowed axis length from
            // MinMaxConstants, not to a literal.
            Parameters.dxAxisMax = MinMaxConstants.dMinXAxisLength;

            // The plunger stroke counter and all four injection counters restart at zero, so the
            // status counts are lost on reset.
            Parameters.nStatus_PlungerStrokes = 0;            	
            Parameters.nStatus_InjNo[0] = 0; 
            Parameters.nStatus_InjNo[1] = 0; 
            Parameters.nStatus_InjNo[2] = 0; 
            Parameters.nStatus_InjNo[3] = 0; 

            // The X motor gets 150 and the Y motor 120. The two axes are deliberately given
            // different default speeds.
            Parameters.nMotorXSpeed = 150;                          
            Parameters.nMotorYSpeed = 120;        
            // All four injection-point slots (0 to 3) get zero X, Y and Z offsets, even though
            // nMaxInjPoints is set to 1 further down.
            Parameters.dInjPointAdjX[0] = 0.0;
            Parameters.dInjPointAdjY[0] = 0.0;
            Parameters.dInjPointAdjZ[0] = 0.0;
            Parameters.dInjPointAdjX[1] = 0.0;
            Parameters.dInjPointAdjY[1] = 0.0;
            Parameters.dInjPointAdjZ[1] = 0.0;
            Parameters.dInjPointAdjX[2] = 0.0;
            Parameters.dInjPointAdjY[2] = 0.0;
            Parameters.dInjPointAdjZ[2] = 0.0;
            Parameters.dInjPointAdjX[3] = 0.0;
            Parameters.dInjPointAdjY[3] = 0.0;
            Parameters.dInjPointAdjZ[3] = 0.0;
            // Only two trays exist here, with indices 0 and 1. The tray offsets and the sample Z
            // offsets are each zeroed for both.
            Parameters.dTrayAdjX[0] = 0.0;
            Parameters.dTrayAdjY[0] = 0.0;
            Parameters.dTrayAdjZ[0] = 0.0;
            Parameters.dTrayAdjX[1] = 0.0;
            Parameters.dTrayAdjY[1] = 0.0;
            Parameters.dTrayAdjZ[1] = 0.0;
            Parameters.dSampleAdjZ[0] = 0.0;
            Parameters.dSampleAdjZ[1] = 0.0;
            Parameters.dSyrPosX = 0.0;
            Parameters.dSyrPosY = 0.0;
            // Z is the only nonzero default among the syringe position and adjustment offsets.
            Parameters.dSyrPosZ = 58.5;
            Parameters.dWashStationAdjX = 0.0;
            Parameters.dWashStationAdjY = 0.0;
            Parameters.dSolventAdjZ = 0.0;
            Parameters.dWasteAdjZ = 0.0;
            Parameters.dISTDAdjZ = 0.0;
            // The enum values are cast explicitly to short because C# has no implicit conversion
            // from an enum to its numeric type.
            Parameters.nSamplerMode = (short)SamplerModel.GC; 
            Parameters.nMaxInjPoints= 1; 
            Parameters.nStartSignal = (short)StartSignal.Remote; 
            Parameters.nReadyContact = (short)GCReadyContact.NormallyOpen; 
            Parameters.nWaitPos = (short)WaitPos.Left; 
            // Trays 0 and 1 get different types, Type1 and Type0, so a reset does not leave the
            // two trays identical.
            Parameters.nTrayType[0] = (short)TrayType.Type1;
            Parameters.nTrayType[1] = (short)TrayType.Type0;
            Parameters.nWashStation = (short)WashStationType.WS_TYP_SW; 
            // The syringe volume is stored as the short value of its enum member. Any code that
            // turns it back into a volume has to use the same enum.
            Parameters.nSyrVolume = (short)SyringeVolume.SYR_VOL_10_UL; 
            Parameters.dPlungerNullPos = 0.0; 
            // Plunger up and down speeds share the default of 130.
            Parameters.nSyrSpeedUp = 130; 
            Parameters.nSyrSpeedDown = 130; 
            // The cycle-start buzzer flag is set to 1, a plain number and not an enum value.
            Parameters.nCycleStartBuzzer = 1; 
        }     
    }    
}
