/*
 * Copies the current default and limit values into the INI store held by DefaultIni, mostly one
 * IniWriteValue(section, key, text) call per setting. The body is a straight sequence with no
 * branches. It writes 110 Method-MinMax limits from MinMaxConstants, two Sonstiges entries from
 * DefaultParameter, 44 Method keys from DefMethodParameter tagged with the current iMethod slot,
 * then fixed Configuration and Installation keys from Parameters. Every value is turned into text
 * with the invariant culture, so a reader that parses the same way gets the same number on any
 * machine locale. Nothing is read back or validated here, so the sources and iMethod must hold the
 * wanted values before the call.
 */
using System.Globalization;


namespace ALSG_IF
{
	public partial class Alsg
	{
		
		
		/// <summary>
		/// DefaultIni, iMethod and the four sources MinMaxConstants, DefaultParameter,
		/// DefMethodParameter and Parameters must be set up before this is called. If DefaultIni is
		/// null, the very first write throws and nothing is written. The body only reads these
		/// members and never assigns them, so two calls write the same keys twice with whatever
		/// values are current at each call. An exception part-way through, such as a short array in
		/// the Configuration or Installation block, stops the sequence. Every later key is then
		/// left unwritten, while the earlier ones have already been handed to IniWriteValue.
		/// </summary>
		public void WriteDefaultFile()
		{
			// Default Method Parameter

			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_2ul", MinMaxConstants.dMaxFillingSolventSpeed_2ul.ToString(CultureInfo.InvariantCulture));
			// In Method-MinMax each key is its source member name with the first letter dropped,
			// as MaxFillingSampleSpeed_2ul from dMaxFillingSampleSpeed_2ul. From the line above
			// onward, the limits come in groups of five (FillingSolvent, FillingSample, Injection,
			// EjectingSolvent, EjectingSample) for each of the suffixes _2ul, _5ul, _10ul, _25ul
			// and _100ul. Adding a suffix therefore means five new Max lines here and five
			// matching Min lines further down, for both the plain set and the _HPLC set.
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_2ul", MinMaxConstants.dMaxFillingSampleSpeed_2ul.ToString(CultureInfo.InvariantCulture));
			// ToString(CultureInfo.InvariantCulture) fixes the text form. A limit of 12.5 is
			// written as "12.5" even on a machine whose culture uses a comma as decimal separator,
			// where plain ToString would give "12,5". Code that reads these keys back has to parse
			// with the invariant culture as well. A comma-culture parse could take the dot as a
			// group separator and turn "12.5" into 125.
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_2ul", MinMaxConstants.dMaxInjectionSpeed_2ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_2ul", MinMaxConstants.dMaxEjectingSolventSpeed_2ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_2ul", MinMaxConstants.dMaxEjectingSampleSpeed_2ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_5ul", MinMaxConstants.dMaxFillingSolventSpeed_5ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_5ul", MinMaxConstants.dMaxFillingSampleSpeed_5ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_5ul", MinMaxConstants.dMaxInjectionSpeed_5ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_5ul", MinMaxConstants.dMaxEjectingSolventSpeed_5ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_5ul", MinMaxConstants.dMaxEjectingSampleSpeed_5ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_10ul", MinMaxConstants.dMaxFillingSolventSpeed_10ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_10ul", MinMaxConstants.dMaxFillingSampleSpeed_10ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_10ul", MinMaxConstants.dMaxInjectionSpeed_10ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_10ul", MinMaxConstants.dMaxEjectingSolventSpeed_10ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_10ul", MinMaxConstants.dMaxEjectingSampleSpeed_10ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_25ul", MinMaxConstants.dMaxFillingSolventSpeed_25ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_25ul", MinMaxConstants.dMaxFillingSampleSpeed_25ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_25ul", MinMaxConstants.dMaxInjectionSpeed_25ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_25ul", MinMaxConstants.dMaxEjectingSolventSpeed_25ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_25ul", MinMaxConstants.dMaxEjectingSampleSpeed_25ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_100ul", MinMaxConstants.dMaxFillingSolventSpeed_100ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_100ul", MinMaxConstants.dMaxFillingSampleSpeed_100ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_100ul", MinMaxConstants.dMaxInjectionSpeed_100ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_100ul", MinMaxConstants.dMaxEjectingSolventSpeed_100ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_100ul", MinMaxConstants.dMaxEjectingSampleSpeed_100ul.ToString(CultureInfo.InvariantCulture));

			// The _HPLC set repeats the same five speeds for the same five suffixes. Key and
			// member both end in _HPLC, so a lookup that chooses between the sets only has to
			// append that suffix to the plain key name. These 25 values are independent of the 25
			// plain ones above; nothing in this method copies or derives one set from the other.
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_2ul_HPLC", MinMaxConstants.dMaxFillingSolventSpeed_2ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_2ul_HPLC", MinMaxConstants.dMaxFillingSampleSpeed_2ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_2ul_HPLC", MinMaxConstants.dMaxInjectionSpeed_2ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_2ul_HPLC", MinMaxConstants.dMaxEjectingSolventSpeed_2ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_2ul_HPLC", MinMaxConstants.dMaxEjectingSampleSpeed_2ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_5ul_HPLC", MinMaxConstants.dMaxFillingSolventSpeed_5ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_5ul_HPLC", MinMaxConstants.dMaxFillingSampleSpeed_5ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_5ul_HPLC", MinMaxConstants.dMaxInjectionSpeed_5ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_5ul_HPLC", MinMaxConstants.dMaxEjectingSolventSpeed_5ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_5ul_HPLC", MinMaxConstants.dMaxEjectingSampleSpeed_5ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_10ul_HPLC", MinMaxConstants.dMaxFillingSolventSpeed_10ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_10ul_HPLC", MinMaxConstants.dMaxFillingSampleSpeed_10ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_10ul_HPLC", MinMaxConstants.dMaxInjectionSpeed_10ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_10ul_HPLC", MinMaxConstants.dMaxEjectingSolventSpeed_10ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_10ul_HPLC", MinMaxConstants.dMaxEjectingSampleSpeed_10ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_25ul_HPLC", MinMaxConstants.dMaxFillingSolventSpeed_25ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_25ul_HPLC", MinMaxConstants.dMaxFillingSampleSpeed_25ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_25ul_HPLC", MinMaxConstants.dMaxInjectionSpeed_25ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_25ul_HPLC", MinMaxConstants.dMaxEjectingSolventSpeed_25ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_25ul_HPLC", MinMaxConstants.dMaxEjectingSampleSpeed_25ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSolventSpeed_100ul_HPLC", MinMaxConstants.dMaxFillingSolventSpeed_100ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxFillingSampleSpeed_100ul_HPLC", MinMaxConstants.dMaxFillingSampleSpeed_100ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxInjectionSpeed_100ul_HPLC", MinMaxConstants.dMaxInjectionSpeed_100ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSolventSpeed_100ul_HPLC", MinMaxConstants.dMaxEjectingSolventSpeed_100ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxEjectingSampleSpeed_100ul_HPLC", MinMaxConstants.dMaxEjectingSampleSpeed_100ul_HPLC.ToString(CultureInfo.InvariantCulture));

			// These five limits carry no volume or _HPLC suffix and are written once each, so a
			// single Max value per setting stands beside all the suffixed speed limits. The Min
			// half of the section repeats this exact layout: plain speeds, then _HPLC speeds, then
			// these same five entries in the same order.
			DefaultIni.IniWriteValue("Method-MinMax", "MaxSyrInsertion", MinMaxConstants.nMaxSyrInsertion.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxPreInjDelay", MinMaxConstants.dMaxPreInjDelay.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxPostInjDelay", MinMaxConstants.dMaxPostInjDelay.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxViscDelay", MinMaxConstants.dMaxViscDelay.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MaxSolvDelay", MinMaxConstants.dMaxSolvDelay.ToString(CultureInfo.InvariantCulture));

			// Min keys mirror the Max keys one to one, 55 of each, with Max replaced by Min in
			// both the key and the member name. Nothing here checks that a Min value lies below
			// its Max. MinInjectionSpeed_10ul and MaxInjectionSpeed_10ul, for example, are written
			// by separate calls from separate constants, and the file receives whatever the two
			// hold.
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_2ul", MinMaxConstants.dMinFillingSolventSpeed_2ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_2ul", MinMaxConstants.dMinFillingSampleSpeed_2ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_2ul", MinMaxConstants.dMinInjectionSpeed_2ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_2ul", MinMaxConstants.dMinEjectingSolventSpeed_2ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_2ul", MinMaxConstants.dMinEjectingSampleSpeed_2ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_5ul", MinMaxConstants.dMinFillingSolventSpeed_5ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_5ul", MinMaxConstants.dMinFillingSampleSpeed_5ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_5ul", MinMaxConstants.dMinInjectionSpeed_5ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_5ul", MinMaxConstants.dMinEjectingSolventSpeed_5ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_5ul", MinMaxConstants.dMinEjectingSampleSpeed_5ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_10ul", MinMaxConstants.dMinFillingSolventSpeed_10ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_10ul", MinMaxConstants.dMinFillingSampleSpeed_10ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_10ul", MinMaxConstants.dMinInjectionSpeed_10ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_10ul", MinMaxConstants.dMinEjectingSolventSpeed_10ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_10ul", MinMaxConstants.dMinEjectingSampleSpeed_10ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_25ul", MinMaxConstants.dMinFillingSolventSpeed_25ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_25ul", MinMaxConstants.dMinFillingSampleSpeed_25ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_25ul", MinMaxConstants.dMinInjectionSpeed_25ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_25ul", MinMaxConstants.dMinEjectingSolventSpeed_25ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_25ul", MinMaxConstants.dMinEjectingSampleSpeed_25ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_100ul", MinMaxConstants.dMinFillingSolventSpeed_100ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_100ul", MinMaxConstants.dMinFillingSampleSpeed_100ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_100ul", MinMaxConstants.dMinInjectionSpeed_100ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_100ul", MinMaxConstants.dMinEjectingSolventSpeed_100ul.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_100ul", MinMaxConstants.dMinEjectingSampleSpeed_100ul.ToString(CultureInfo.InvariantCulture));

			// The HPLC minimums match the HPLC maximums above entry for entry. Keeping both lists
			// aligned means each Max key in the section has exactly one Min key with the same
			// suffix.
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_2ul_HPLC", MinMaxConstants.dMinFillingSolventSpeed_2ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_2ul_HPLC", MinMaxConstants.dMinFillingSampleSpeed_2ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_2ul_HPLC", MinMaxConstants.dMinInjectionSpeed_2ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_2ul_HPLC", MinMaxConstants.dMinEjectingSolventSpeed_2ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_2ul_HPLC", MinMaxConstants.dMinEjectingSampleSpeed_2ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_5ul_HPLC", MinMaxConstants.dMinFillingSolventSpeed_5ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_5ul_HPLC", MinMaxConstants.dMinFillingSampleSpeed_5ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_5ul_HPLC", MinMaxConstants.dMinInjectionSpeed_5ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_5ul_HPLC", MinMaxConstants.dMinEjectingSolventSpeed_5ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_5ul_HPLC", MinMaxConstants.dMinEjectingSampleSpeed_5ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_10ul_HPLC", MinMaxConstants.dMinFillingSolventSpeed_10ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_10ul_HPLC", MinMaxConstants.dMinFillingSampleSpeed_10ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_10ul_HPLC", MinMaxConstants.dMinInjectionSpeed_10ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_10ul_HPLC", MinMaxConstants.dMinEjectingSolventSpeed_10ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_10ul_HPLC", MinMaxConstants.dMinEjectingSampleSpeed_10ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_25ul_HPLC", MinMaxConstants.dMinFillingSolventSpeed_25ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_25ul_HPLC", MinMaxConstants.dMinFillingSampleSpeed_25ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_25ul_HPLC", MinMaxConstants.dMinInjectionSpeed_25ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_25ul_HPLC", MinMaxConstants.dMinEjectingSolventSpeed_25ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_25ul_HPLC", MinMaxConstants.dMinEjectingSampleSpeed_25ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSolventSpeed_100ul_HPLC", MinMaxConstants.dMinFillingSolventSpeed_100ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinFillingSampleSpeed_100ul_HPLC", MinMaxConstants.dMinFillingSampleSpeed_100ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinInjectionSpeed_100ul_HPLC", MinMaxConstants.dMinInjectionSpeed_100ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSolventSpeed_100ul_HPLC", MinMaxConstants.dMinEjectingSolventSpeed_100ul_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinEjectingSampleSpeed_100ul_HPLC", MinMaxConstants.dMinEjectingSampleSpeed_100ul_HPLC.ToString(CultureInfo.InvariantCulture));
			// The insertion and delay minimums close the section in the same order as their
			// maximums: SyrInsertion, PreInjDelay, PostInjDelay, ViscDelay, SolvDelay.
			DefaultIni.IniWriteValue("Method-MinMax", "MinSyrInsertion", MinMaxConstants.nMinSyrInsertion.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinPreInjDelay", MinMaxConstants.dMinPreInjDelay.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinPostInjDelay", MinMaxConstants.dMinPostInjDelay.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinViscDelay", MinMaxConstants.dMinViscDelay.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method-MinMax", "MinSolvDelay", MinMaxConstants.dMinSolvDelay.ToString(CultureInfo.InvariantCulture));

			DefaultIni.IniWriteValue("Method-MinMax", "", "");

			// The Sonstiges section takes its two entries from DefaultParameter rather than from
			// the limit constants or the per-method defaults. If these members are Boolean,
			// ToString(IFormatProvider) ignores the provider and produces "True" or "False", so
			// the invariant culture changes nothing for them. The call is kept in the same form as
			// every other entry.
			DefaultIni.IniWriteValue("Sonstiges", "SEND_PARAMETER", DefaultParameter.bSendParameter.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Sonstiges", "VALVE_SIMULATION", DefaultParameter.bValveSimulation.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Sonstiges", "", "");					
																																			  																							
			// Every key in the Method section carries the current slot in square brackets; with
			// iMethod equal to 3 this key becomes "INJ_MODE[3]". Each of the 44 Method lines reads
			// iMethod again as it builds its key. One call writes only the slot named by iMethod,
			// and the values come from DefMethodParameter, not from any stored method.
			DefaultIni.IniWriteValue("Method", "INJ_MODE" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nInjMode.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "INJ_TECHNIQUE" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nInjTech.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "INJ_POINT" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nInjPoint.ToString(CultureInfo.InvariantCulture));

			// From here on, the key text no longer follows the member name, so the pairing has to
			// be read line by line. For example, SI_FS takes nSIPumps, SA_SOLV_NO takes nSASolvent
			// and IS_IS_VOL takes dISTDVol. Renaming a key changes what lands in the file, and
			// code that reads a slot back must use the same spelling and the same bracketed index.
			DefaultIni.IniWriteValue("Method", "SI_SV" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dSISampleVol.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "SI_FS" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nSIPumps.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "SI_AGV" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dSIAirGapVol.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "SA_SOLV_NO" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nSASolvent.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "SA_SOLV_VOL" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dSASolvVol.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "SA_AGV_PRE" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dSAAirGapVolPre.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "SA_SV" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dSASampleVol.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "SA_AGV_POST" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dSAAirGapVolPost.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "IS_AGV_PRE" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dISAirGapVolPre.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "IS_IS_VOL" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dISTDVol.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "IS_AGV_POST" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dISAirGapVolPost.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "IS_SV" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dISSampleVol.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "IS_AGV" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dISAirGapVol.ToString(CultureInfo.InvariantCulture));

			// HPLC variants are written only for the SI_ and SA_ groups. The key puts HPLC_ in
			// front while the member puts _HPLC at the end, as in HPLC_SA_SV from
			// dSASampleVol_HPLC. The eight entries match the eight SI_ and SA_ keys above one for
			// one, and no HPLC form of the IS_ keys is produced.
			DefaultIni.IniWriteValue("Method", "HPLC_SI_SV" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dSISampleVol_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "HPLC_SI_FS" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nSIPumps_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "HPLC_SI_AGV" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dSIAirGapVol_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "HPLC_SA_SOLV_NO" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nSASolvent_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "HPLC_SA_SOLV_VOL" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dSASolvVol_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "HPLC_SA_AGV_PRE" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dSAAirGapVolPre_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "HPLC_SA_SV" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dSASampleVol_HPLC.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "HPLC_SA_AGV_POST" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dSAAirGapVolPost_HPLC.ToString(CultureInfo.InvariantCulture));

			// Four PRE_ entries are written, three numbered solvents plus PRE_SAMPLE. The POST_
			// group below has only the three solvent entries, so this method writes no POST_SAMPLE
			// key.
			DefaultIni.IniWriteValue("Method", "PRE_SOLV1" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nPreSolv1.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "PRE_SOLV2" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nPreSolv2.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "PRE_SOLV3" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nPreSolv3.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "PRE_SAMPLE" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nPreSample.ToString(CultureInfo.InvariantCulture));

			DefaultIni.IniWriteValue("Method", "POST_SOLV1" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nPostSolv1.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "POST_SOLV2" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nPostSolv2.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "POST_SOLV3" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nPostSolv3.ToString(CultureInfo.InvariantCulture));

			// VOL_SAMPLE is a separate key from the SI_SV, SA_SV, IS_SV and HPLC_ sample entries
			// above. Each is written from its own member, so the defaults can differ.
			DefaultIni.IniWriteValue("Method", "VOL_SAMPLE" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dVolumeSample.ToString(CultureInfo.InvariantCulture));

			// Only two VALVE_SOLV entries are written, numbered 1 and 2, while the PRE_ and POST_
			// solvent entries run to 3.
			DefaultIni.IniWriteValue("Method", "VALVE_SOLV1" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nValveSolv1.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "VALVE_SOLV2" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nValveSolv2.ToString(CultureInfo.InvariantCulture));

			// These per-method speeds and the insertion value use plain keys without a volume or
			// _HPLC suffix, unlike the Method-MinMax limits. This method does not decide which
			// limit row applies to them. Key and member words differ in order, as in
			// FSOLVENT_SPEED from dFillSolvSpeed and ESAMPLE_SPEED from dEjectSampleSpeed.
			DefaultIni.IniWriteValue("Method", "FSOLVENT_SPEED" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dFillSolvSpeed.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "ESOLVENT_SPEED" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dEjectSolvSpeed.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "FSAMPLE_SPEED" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dFillSampleSpeed.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "ESAMPLE_SPEED" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dEjectSampleSpeed.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "INJ_SPEED" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dInjectionSpeed.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "SYR_INSERTION" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nSyrInsert.ToString(CultureInfo.InvariantCulture));

			// The four delays close the slot. They relate to PreInjDelay, PostInjDelay, ViscDelay
			// and SolvDelay in Method-MinMax only by name, since no value here is compared with
			// those limits.
			DefaultIni.IniWriteValue("Method", "PRE_INJ_DELAY" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dPreInjDelay.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "POST_INJ_DELAY" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.dPostInjDelay.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "VISCOSITY_DELAY" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nViscosityDelay.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Method", "SOLVENT_DELAY" + "[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]", DefMethodParameter.nSolventDelay.ToString(CultureInfo.InvariantCulture));

			DefaultIni.IniWriteValue("Method", "", "");

			// Configuration keys carry no iMethod index. Two calls with different iMethod values
			// therefore put their Method keys into different slots but write these thirteen
			// entries under the same fixed names both times.
			DefaultIni.IniWriteValue("Configuration", "MODE", Parameters.nSamplerMode.ToString(CultureInfo.InvariantCulture));
			// NIP is written from nMaxInjPoints. The Installation block below still writes four
			// injection-point entries with literal indices, whatever this value is.
			DefaultIni.IniWriteValue("Configuration", "NIP", Parameters.nMaxInjPoints.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Configuration", "SS", Parameters.nStartSignal.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Configuration", "GCRC", Parameters.nReadyContact.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Configuration", "WP", Parameters.nWaitPos.ToString(CultureInfo.InvariantCulture));
			// TS[0] and TS[1] use the bracket form of the Method keys but with fixed indices
			// rather than iMethod. nTrayType must have at least two entries; otherwise the index
			// throws here, after the whole Method section has already been written.
			DefaultIni.IniWriteValue("Configuration", "TS[0]", Parameters.nTrayType[0].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Configuration", "TS[1]", Parameters.nTrayType[1].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Configuration", "WS_TYP", Parameters.nWashStation.ToString(CultureInfo.InvariantCulture));
			// SYR_VOL is a single number from nSyrVolume. This method does not link it to the _2ul
			// to _100ul suffixes of the limit keys.
			DefaultIni.IniWriteValue("Configuration", "SYR_VOL", Parameters.nSyrVolume.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Configuration", "PLUNGER_NULLPOS", Parameters.dPlungerNullPos.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Configuration", "SYR_SPEED_UP", Parameters.nSyrSpeedUp.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Configuration", "SYR_SPEED_DOWN", Parameters.nSyrSpeedDown.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Configuration", "BUZZER", Parameters.nCycleStartBuzzer.ToString(CultureInfo.InvariantCulture));

			DefaultIni.IniWriteValue("Configuration", "", "");

			// Installation starts with the two unindexed motor speed keys MS_x and MS_y. The
			// position adjustments that follow make up most of the section.
			DefaultIni.IniWriteValue("Installation", "MS_x", Parameters.nMotorXSpeed.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "MS_y", Parameters.nMotorYSpeed.ToString(CultureInfo.InvariantCulture));

			// Four injection points are written, indices 0 to 3, each as an x, y, z triple before
			// the next index; INJ_POINT_x[2] comes from dInjPointAdjX[2]. Each of the three
			// sources needs at least four elements whatever NIP holds. A shorter one throws at
			// index 3 or earlier and ends the method part-way through this block.
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_x" + "[" + "0" + "]", Parameters.dInjPointAdjX[0].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_y" + "[" + "0" + "]", Parameters.dInjPointAdjY[0].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_z" + "[" + "0" + "]", Parameters.dInjPointAdjZ[0].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_x" + "[" + "1" + "]", Parameters.dInjPointAdjX[1].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_y" + "[" + "1" + "]", Parameters.dInjPointAdjY[1].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_z" + "[" + "1" + "]", Parameters.dInjPointAdjZ[1].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_x" + "[" + "2" + "]", Parameters.dInjPointAdjX[2].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_y" + "[" + "2" + "]", Parameters.dInjPointAdjY[2].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_z" + "[" + "2" + "]", Parameters.dInjPointAdjZ[2].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_x" + "[" + "3" + "]", Parameters.dInjPointAdjX[3].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_y" + "[" + "3" + "]", Parameters.dInjPointAdjY[3].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "INJ_POINT_z" + "[" + "3" + "]", Parameters.dInjPointAdjZ[3].ToString(CultureInfo.InvariantCulture));

			// SYR_POS_x, SYR_POS_y and SYR_POS_z form one unindexed triple, written between the
			// injection points and the trays.
			DefaultIni.IniWriteValue("Installation", "SYR_POS_x", Parameters.dSyrPosX.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "SYR_POS_y", Parameters.dSyrPosY.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "SYR_POS_z", Parameters.dSyrPosZ.ToString(CultureInfo.InvariantCulture));

			// Two trays, indices 0 and 1, follow the same interleaved x, y, z pattern as the
			// injection points, so the three TRAY_ sources need at least two elements each. The
			// count matches the two TS[] entries in Configuration only because both are written
			// with literal indices.
			DefaultIni.IniWriteValue("Installation", "TRAY_x" + "[" + "0" + "]", Parameters.dTrayAdjX[0].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "TRAY_y" + "[" + "0" + "]", Parameters.dTrayAdjY[0].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "TRAY_z" + "[" + "0" + "]", Parameters.dTrayAdjZ[0].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "TRAY_x" + "[" + "1" + "]", Parameters.dTrayAdjX[1].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "TRAY_y" + "[" + "1" + "]", Parameters.dTrayAdjY[1].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "TRAY_z" + "[" + "1" + "]", Parameters.dTrayAdjZ[1].ToString(CultureInfo.InvariantCulture));

			// The sample adjustment is written only as a z value per tray index, 0 and 1, with no
			// x or y keys.
			DefaultIni.IniWriteValue("Installation", "SAMPLE_z" + "[" + "0" + "]", Parameters.dSampleAdjZ[0].ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "SAMPLE_z" + "[" + "1" + "]", Parameters.dSampleAdjZ[1].ToString(CultureInfo.InvariantCulture));

			// The wash station gets x and y only, with no index, while the three entries below are
			// z values only.
			DefaultIni.IniWriteValue("Installation", "WASH_STAT_x", Parameters.dWashStationAdjX.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "WASH_STAT_y", Parameters.dWashStationAdjY.ToString(CultureInfo.InvariantCulture));

			// SOLVENT_z, WASTE_z and ISTD_z are the last keys written. The method returns no
			// status, so a caller learns of a failed write only if IniWriteValue throws.
			DefaultIni.IniWriteValue("Installation", "SOLVENT_z", Parameters.dSolventAdjZ.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "WASTE_z", Parameters.dWasteAdjZ.ToString(CultureInfo.InvariantCulture));
			DefaultIni.IniWriteValue("Installation", "ISTD_z", Parameters.dISTDAdjZ.ToString(CultureInfo.InvariantCulture));


		}


	}



}
