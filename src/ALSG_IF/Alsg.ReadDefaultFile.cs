/*
 * Loads sampler settings from the INI store in DefaultIni into the shared holders MinMaxConstants,
 * DefMethodParameter, DefaultParameter and Parameters. Every setting takes the same round trip.
 * The field's current value is turned into text with the invariant culture and passed to
 * DefaultIni.IniReadValue as the third argument, next to a section and a key. The string that
 * comes back is parsed into the field's type and written over the field. Sections are read in a
 * fixed order: Method-MinMax limits, Method entries for the slot chosen by iMethod, then
 * Sonstiges, Configuration and Installation. No exception is caught, so one malformed entry ends
 * the load with earlier fields already overwritten and later ones untouched.
 */
using System;
using System.Globalization;
//-------------------------------- Klassenbeschreibung ------------------------------------------+
/// <summary>
/// This class should allow you to control the Series115 AutoLoading Sampler.
/// </summary>
namespace ALSG_IF {
    public partial class Alsg {
        #region "Public Methods"
        /// <summary>
        /// Takes no arguments and returns nothing; its whole result is the set of fields it
        /// overwrites, one after another. DefaultIni must refer to an object before the call,
        /// otherwise the first IniReadValue call throws NullReferenceException and no field
        /// changes. Each step offers the field's present value as the third argument. So whatever a
        /// caller stored in a field beforehand is what gets handed over for that key, and how it is
        /// used for a key the store lacks depends on IniReadValue.
        /// </summary>
        public void ReadDefaultFile() {
            //minimum and maximum values for speeds, delays...
            string ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_2ul",
                                                Convert.ToString(MinMaxConstants.dMaxFillingSolventSpeed_2ul,
                                                                 CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxFillingSolventSpeed_2ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            // The maximum speeds come in groups of five per syringe-size suffix: filling solvent,
            // filling sample, injection, ejecting solvent and ejecting sample. The groups run
            // through the 2ul, 5ul, 10ul, 25ul and 100ul suffixes. Each key equals its field name
            // without the leading d, so an added entry must keep the key, the fallback field and
            // the target field spelled in step.
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_2ul",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSampleSpeed_2ul,
                                                          CultureInfo.InvariantCulture));
            // The sample filling limit for the 2ul suffix is read separately from the solvent
            // filling limit just above, so the two can differ in the store.
            MinMaxConstants.dMaxFillingSampleSpeed_2ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_2ul",
                                         Convert.ToString(MinMaxConstants.dMaxInjectionSpeed_2ul,
                                                          CultureInfo.InvariantCulture));
            // The injection speed limit sits between the filling and ejecting limits in every size
            // group; keeping that order makes the groups easy to compare line by line.
            MinMaxConstants.dMaxInjectionSpeed_2ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_2ul",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSolventSpeed_2ul,
                                                          CultureInfo.InvariantCulture));
            // Ejecting limits come last in each group, solvent first and then sample, and they are
            // reloaded independently of the filling limits.
            MinMaxConstants.dMaxEjectingSolventSpeed_2ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_2ul",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSampleSpeed_2ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSampleSpeed_2ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            // Second group, for the 5ul suffix. It uses the same five keys with a different suffix
            // and the same key-to-field pairing as the 2ul group.
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_5ul",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSolventSpeed_5ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxFillingSolventSpeed_5ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_5ul",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSampleSpeed_5ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxFillingSampleSpeed_5ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_5ul",
                                         Convert.ToString(MinMaxConstants.dMaxInjectionSpeed_5ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxInjectionSpeed_5ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_5ul",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSolventSpeed_5ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSolventSpeed_5ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_5ul",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSampleSpeed_5ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSampleSpeed_5ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            // Third group, for the 10ul suffix. Its fallback values are the current 10ul fields,
            // so reloading does not mix values across sizes.
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_10ul",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSolventSpeed_10ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxFillingSolventSpeed_10ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_10ul",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSampleSpeed_10ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxFillingSampleSpeed_10ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_10ul",
                                         Convert.ToString(MinMaxConstants.dMaxInjectionSpeed_10ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxInjectionSpeed_10ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_10ul",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSolventSpeed_10ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSolventSpeed_10ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_10ul",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSampleSpeed_10ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSampleSpeed_10ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            // Fourth group, for the 25ul suffix, read in the same five-step order as the groups
            // before it.
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_25ul",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSolventSpeed_25ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxFillingSolventSpeed_25ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_25ul",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSampleSpeed_25ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxFillingSampleSpeed_25ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_25ul",
                                         Convert.ToString(MinMaxConstants.dMaxInjectionSpeed_25ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxInjectionSpeed_25ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_25ul",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSolventSpeed_25ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSolventSpeed_25ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_25ul",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSampleSpeed_25ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSampleSpeed_25ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            // Fifth and last group of plain maximum speeds, for the 100ul suffix. Once it
            // finishes, all 25 plain maximum speed limits (five sizes times five motions) have
            // been reloaded.
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_100ul",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSolventSpeed_100ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxFillingSolventSpeed_100ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_100ul",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSampleSpeed_100ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxFillingSampleSpeed_100ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_100ul",
                                         Convert.ToString(MinMaxConstants.dMaxInjectionSpeed_100ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxInjectionSpeed_100ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_100ul",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSolventSpeed_100ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSolventSpeed_100ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_100ul",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSampleSpeed_100ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSampleSpeed_100ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            // The _HPLC keys use a different fallback. The third argument is the plain limit of
            // the same size and motion, not the _HPLC field itself. The plain limit was reloaded
            // just above, so if MaxFillingSolventSpeed_2ul_HPLC is absent and IniReadValue returns
            // its third argument, the HPLC limit takes the file's MaxFillingSolventSpeed_2ul. For
            // example, 50 there gives 50 for both fields. Moving this block before the plain block
            // would change that result.
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_2ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSolventSpeed_2ul,
                                                          CultureInfo.InvariantCulture));
            // The parsed value lands in the _HPLC field only; the plain 2ul limit used as fallback
            // is not modified by this step.
            MinMaxConstants.dMaxFillingSolventSpeed_2ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_2ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSampleSpeed_2ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxFillingSampleSpeed_2ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_2ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxInjectionSpeed_2ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxInjectionSpeed_2ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_2ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSolventSpeed_2ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSolventSpeed_2ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_2ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSampleSpeed_2ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSampleSpeed_2ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            // HPLC group for the 5ul suffix. Its fallbacks again come from the plain 5ul limits,
            // which by now hold the values just read from the store.
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_5ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSolventSpeed_5ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxFillingSolventSpeed_5ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_5ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSampleSpeed_5ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxFillingSampleSpeed_5ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_5ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxInjectionSpeed_5ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxInjectionSpeed_5ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_5ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSolventSpeed_5ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSolventSpeed_5ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_5ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSampleSpeed_5ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSampleSpeed_5ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            // HPLC group for the 10ul suffix, fed by the plain 10ul limits in the same way.
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_10ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSolventSpeed_10ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxFillingSolventSpeed_10ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_10ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSampleSpeed_10ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxFillingSampleSpeed_10ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_10ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxInjectionSpeed_10ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxInjectionSpeed_10ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_10ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSolventSpeed_10ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSolventSpeed_10ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_10ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSampleSpeed_10ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSampleSpeed_10ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            // HPLC group for the 25ul suffix, with the same five motions in the same order as the
            // plain groups.
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_25ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSolventSpeed_25ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxFillingSolventSpeed_25ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_25ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSampleSpeed_25ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxFillingSampleSpeed_25ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_25ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxInjectionSpeed_25ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxInjectionSpeed_25ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_25ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSolventSpeed_25ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSolventSpeed_25ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_25ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSampleSpeed_25ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSampleSpeed_25ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            // Last HPLC group, for the 100ul suffix. After it, all 25 _HPLC maximum limits have
            // been written.
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSolventSpeed_100ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSolventSpeed_100ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxFillingSolventSpeed_100ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxFillingSampleSpeed_100ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxFillingSampleSpeed_100ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxFillingSampleSpeed_100ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxInjectionSpeed_100ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxInjectionSpeed_100ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxInjectionSpeed_100ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSolventSpeed_100ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSolventSpeed_100ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSolventSpeed_100ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxEjectingSampleSpeed_100ul_HPLC",
                                         Convert.ToString(MinMaxConstants.dMaxEjectingSampleSpeed_100ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxEjectingSampleSpeed_100ul_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxSyrInsertion",
                                         Convert.ToString(MinMaxConstants.nMaxSyrInsertion, CultureInfo.InvariantCulture));
            // The maximum syringe insertion is the only limit held as an Int32. Convert.ToInt32
            // without a provider uses the current culture's integer format and rejects a decimal
            // point. So "40" works, "40.0" throws FormatException, and values outside the Int32
            // range throw OverflowException.
            MinMaxConstants.nMaxSyrInsertion = Convert.ToInt32(ss);
            // The four maximum delay limits that follow are doubles read with the invariant
            // culture, in the order pre-injection, post-injection, viscosity and solvent.
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxPreInjDelay",
                                         Convert.ToString(MinMaxConstants.dMaxPreInjDelay, CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxPreInjDelay = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxPostInjDelay",
                                         Convert.ToString(MinMaxConstants.dMaxPostInjDelay, CultureInfo.InvariantCulture));
            // The post-injection delay limit is stored independently of the pre-injection one;
            // nothing here relates the two values.
            MinMaxConstants.dMaxPostInjDelay = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxViscDelay",
                                         Convert.ToString(MinMaxConstants.dMaxViscDelay, CultureInfo.InvariantCulture));
            MinMaxConstants.dMaxViscDelay = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MaxSolvDelay",
                                         Convert.ToString(MinMaxConstants.dMaxSolvDelay, CultureInfo.InvariantCulture));
            // This is the last maximum value. The minimum block that follows reuses the same
            // section, Method-MinMax.
            MinMaxConstants.dMaxSolvDelay = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            // The minimum block mirrors the plain maximum block key for key for the five
            // syringe-size suffixes, but it has no _HPLC counterpart. Minimum and maximum are
            // stored independently; nothing in this method compares a minimum with its maximum.
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSolventSpeed_2ul",
                                         Convert.ToString(MinMaxConstants.dMinFillingSolventSpeed_2ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinFillingSolventSpeed_2ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSampleSpeed_2ul",
                                         Convert.ToString(MinMaxConstants.dMinFillingSampleSpeed_2ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinFillingSampleSpeed_2ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinInjectionSpeed_2ul",
                                         Convert.ToString(MinMaxConstants.dMinInjectionSpeed_2ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinInjectionSpeed_2ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSolventSpeed_2ul",
                                         Convert.ToString(MinMaxConstants.dMinEjectingSolventSpeed_2ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinEjectingSolventSpeed_2ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSampleSpeed_2ul",
                                         Convert.ToString(MinMaxConstants.dMinEjectingSampleSpeed_2ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinEjectingSampleSpeed_2ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            // Minimum group for the 5ul suffix, with the same five motions and order as the 2ul
            // minimum group.
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSolventSpeed_5ul",
                                         Convert.ToString(MinMaxConstants.dMinFillingSolventSpeed_5ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinFillingSolventSpeed_5ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSampleSpeed_5ul",
                                         Convert.ToString(MinMaxConstants.dMinFillingSampleSpeed_5ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinFillingSampleSpeed_5ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinInjectionSpeed_5ul",
                                         Convert.ToString(MinMaxConstants.dMinInjectionSpeed_5ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinInjectionSpeed_5ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSolventSpeed_5ul",
                                         Convert.ToString(MinMaxConstants.dMinEjectingSolventSpeed_5ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinEjectingSolventSpeed_5ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSampleSpeed_5ul",
                                         Convert.ToString(MinMaxConstants.dMinEjectingSampleSpeed_5ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinEjectingSampleSpeed_5ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            // Minimum group for the 10ul suffix; each fallback is the current 10ul minimum field.
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSolventSpeed_10ul",
                                         Convert.ToString(MinMaxConstants.dMinFillingSolventSpeed_10ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinFillingSolventSpeed_10ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSampleSpeed_10ul",
                                         Convert.ToString(MinMaxConstants.dMinFillingSampleSpeed_10ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinFillingSampleSpeed_10ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinInjectionSpeed_10ul",
                                         Convert.ToString(MinMaxConstants.dMinInjectionSpeed_10ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinInjectionSpeed_10ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSolventSpeed_10ul",
                                         Convert.ToString(MinMaxConstants.dMinEjectingSolventSpeed_10ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinEjectingSolventSpeed_10ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSampleSpeed_10ul",
                                         Convert.ToString(MinMaxConstants.dMinEjectingSampleSpeed_10ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinEjectingSampleSpeed_10ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            // Minimum group for the 25ul suffix, parsed as doubles with the invariant culture like
            // the rest of the speed limits.
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSolventSpeed_25ul",
                                         Convert.ToString(MinMaxConstants.dMinFillingSolventSpeed_25ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinFillingSolventSpeed_25ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSampleSpeed_25ul",
                                         Convert.ToString(MinMaxConstants.dMinFillingSampleSpeed_25ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinFillingSampleSpeed_25ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinInjectionSpeed_25ul",
                                         Convert.ToString(MinMaxConstants.dMinInjectionSpeed_25ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinInjectionSpeed_25ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSolventSpeed_25ul",
                                         Convert.ToString(MinMaxConstants.dMinEjectingSolventSpeed_25ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinEjectingSolventSpeed_25ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSampleSpeed_25ul",
                                         Convert.ToString(MinMaxConstants.dMinEjectingSampleSpeed_25ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinEjectingSampleSpeed_25ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            // Last minimum speed group, for the 100ul suffix. After it, the 25 plain minimum
            // speeds are loaded.
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSolventSpeed_100ul",
                                         Convert.ToString(MinMaxConstants.dMinFillingSolventSpeed_100ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinFillingSolventSpeed_100ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinFillingSampleSpeed_100ul",
                                         Convert.ToString(MinMaxConstants.dMinFillingSampleSpeed_100ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinFillingSampleSpeed_100ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinInjectionSpeed_100ul",
                                         Convert.ToString(MinMaxConstants.dMinInjectionSpeed_100ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinInjectionSpeed_100ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSolventSpeed_100ul",
                                         Convert.ToString(MinMaxConstants.dMinEjectingSolventSpeed_100ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinEjectingSolventSpeed_100ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinEjectingSampleSpeed_100ul",
                                         Convert.ToString(MinMaxConstants.dMinEjectingSampleSpeed_100ul,
                                                          CultureInfo.InvariantCulture));
            MinMaxConstants.dMinEjectingSampleSpeed_100ul = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinSyrInsertion",
                                         Convert.ToString(MinMaxConstants.nMinSyrInsertion, CultureInfo.InvariantCulture));
            // The minimum insertion is parsed with Convert.ToInt32 and the current culture, so
            // like its maximum it must be a whole number within the Int32 range.
            MinMaxConstants.nMinSyrInsertion = Convert.ToInt32(ss);
            // The minimum delays follow the same order as the maximum delays (pre-injection,
            // post-injection, viscosity, solvent) and are doubles read with the invariant culture.
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinPreInjDelay",
                                         Convert.ToString(MinMaxConstants.dMinPreInjDelay, CultureInfo.InvariantCulture));
            MinMaxConstants.dMinPreInjDelay = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinPostInjDelay",
                                         Convert.ToString(MinMaxConstants.dMinPostInjDelay, CultureInfo.InvariantCulture));
            MinMaxConstants.dMinPostInjDelay = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinViscDelay",
                                         Convert.ToString(MinMaxConstants.dMinViscDelay, CultureInfo.InvariantCulture));
            MinMaxConstants.dMinViscDelay = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method-MinMax", "MinSolvDelay",
                                         Convert.ToString(MinMaxConstants.dMinSolvDelay, CultureInfo.InvariantCulture));
            // This is the last limit read. Everything from here on is keyed by method slot or by a
            // fixed configuration name instead of the Method-MinMax section.
            MinMaxConstants.dMinSolvDelay = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            //method parameter
            ss = DefaultIni.IniReadValue("Method", "INJ_MODE[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nInjMode, CultureInfo.InvariantCulture));
            // From here on, the Method keys carry the method slot in brackets, built from iMethod
            // with the invariant culture. With iMethod equal to 2, the key just read is
            // "INJ_MODE[2]". Each slot is therefore its own set of entries in one section, and a
            // different iMethod reads different lines. Convert.ToInt16 takes whole numbers from
            // −32768 to 32767; anything outside throws OverflowException, and text with a decimal
            // point throws FormatException.
            DefMethodParameter.nInjMode = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Method", "INJ_TECHNIQUE[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nInjTech, CultureInfo.InvariantCulture));
            // The ss local is reused for every key and overwritten each time, so a conversion only
            // sees the string fetched immediately before it.
            DefMethodParameter.nInjTech = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Method", "INJ_POINT[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nInjPoint, CultureInfo.InvariantCulture));
            // The injection point is stored as an Int16. Parameters.nMaxInjPoints is reloaded
            // later in this method, so any comparison between the two is only meaningful after the
            // method returns.
            DefMethodParameter.nInjPoint = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Method", "SI_SV[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dSISampleVol, CultureInfo.InvariantCulture));
            // The SI entries are the sample volume, an Int16 read into nSIPumps and an air gap
            // volume. The two volumes are doubles read with the invariant culture.
            DefMethodParameter.dSISampleVol = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "SI_FS[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nSIPumps, CultureInfo.InvariantCulture));
            // SI_FS goes into nSIPumps as an Int16, so the entry must be a whole number such as
            // "3".
            DefMethodParameter.nSIPumps = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Method", "SI_AGV[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dSIAirGapVol, CultureInfo.InvariantCulture));
            DefMethodParameter.dSIAirGapVol = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "SA_SOLV_NO[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nSASolvent, CultureInfo.InvariantCulture));
            // The SA group starts with the solvent number as an Int16, followed by four doubles:
            // solvent volume, air gap before, sample volume and air gap after.
            DefMethodParameter.nSASolvent = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Method", "SA_SOLV_VOL[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dSASolvVol, CultureInfo.InvariantCulture));
            DefMethodParameter.dSASolvVol = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "SA_AGV_PRE[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dSAAirGapVolPre, CultureInfo.InvariantCulture));
            // The pre air gap is read before the SA sample volume and the post air gap after it,
            // matching the key names SA_AGV_PRE, SA_SV and SA_AGV_POST.
            DefMethodParameter.dSAAirGapVolPre = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "SA_SV[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dSASampleVol, CultureInfo.InvariantCulture));
            DefMethodParameter.dSASampleVol = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "SA_AGV_POST[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dSAAirGapVolPost, CultureInfo.InvariantCulture));
            // This is the last SA value; the IS group that follows has five doubles and no integer
            // entry.
            DefMethodParameter.dSAAirGapVolPost = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "IS_AGV_PRE[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dISAirGapVolPre, CultureInfo.InvariantCulture));
            // IS entries are read in the order air gap before, ISTD volume, air gap after, sample
            // volume and a separate IS_AGV air gap. Each goes into its own DefMethodParameter
            // field.
            DefMethodParameter.dISAirGapVolPre = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "IS_IS_VOL[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dISTDVol, CultureInfo.InvariantCulture));
            DefMethodParameter.dISTDVol = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "IS_AGV_POST[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dISAirGapVolPost, CultureInfo.InvariantCulture));
            DefMethodParameter.dISAirGapVolPost = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "IS_SV[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dISSampleVol, CultureInfo.InvariantCulture));
            // The IS sample volume is kept in dISSampleVol, separate from dSISampleVol and
            // dSASampleVol, so each group's sample volume is reloaded on its own.
            DefMethodParameter.dISSampleVol = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "IS_AGV[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dISAirGapVol, CultureInfo.InvariantCulture));
            DefMethodParameter.dISAirGapVol = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "HPLC_SI_SV[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dSISampleVol_HPLC, CultureInfo.InvariantCulture));
            // HPLC_ prefixed method keys differ from the _HPLC limits: each falls back to its own
            // _HPLC field, not to the plain SI or SA value, so the plain entries do not feed them.
            // Only the SI and SA groups have HPLC variants here; the IS group has none.
            DefMethodParameter.dSISampleVol_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "HPLC_SI_FS[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nSIPumps_HPLC, CultureInfo.InvariantCulture));
            // HPLC_SI_FS is parsed as an Int16 into nSIPumps_HPLC, so it needs a whole number,
            // like SI_FS.
            DefMethodParameter.nSIPumps_HPLC = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Method", "HPLC_SI_AGV[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dSIAirGapVol_HPLC, CultureInfo.InvariantCulture));
            DefMethodParameter.dSIAirGapVol_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "HPLC_SA_SOLV_NO[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nSASolvent_HPLC, CultureInfo.InvariantCulture));
            // The HPLC SA solvent number is an Int16; the HPLC SA volumes and air gaps after it
            // are doubles.
            DefMethodParameter.nSASolvent_HPLC = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Method", "HPLC_SA_SOLV_VOL[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dSASolvVol_HPLC, CultureInfo.InvariantCulture));
            DefMethodParameter.dSASolvVol_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "HPLC_SA_AGV_PRE[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dSAAirGapVolPre_HPLC, CultureInfo.InvariantCulture));
            DefMethodParameter.dSAAirGapVolPre_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "HPLC_SA_SV[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dSASampleVol_HPLC, CultureInfo.InvariantCulture));
            DefMethodParameter.dSASampleVol_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "HPLC_SA_AGV_POST[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dSAAirGapVolPost_HPLC, CultureInfo.InvariantCulture));
            // This is the last HPLC method value. The keys that follow have no HPLC variant and
            // are shared by both modes within this method slot.
            DefMethodParameter.dSAAirGapVolPost_HPLC = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "PRE_SOLV1[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nPreSolv1, CultureInfo.InvariantCulture));
            // PRE_SOLV1 through PRE_SOLV3, PRE_SAMPLE and POST_SOLV1 through POST_SOLV3 are read
            // in sequence as Int16 values. A fraction or a value outside the Int16 range in any of
            // them stops the load at that key.
            DefMethodParameter.nPreSolv1 = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Method", "PRE_SOLV2[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nPreSolv2, CultureInfo.InvariantCulture));
            DefMethodParameter.nPreSolv2 = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Method", "PRE_SOLV3[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nPreSolv3, CultureInfo.InvariantCulture));
            DefMethodParameter.nPreSolv3 = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Method", "PRE_SAMPLE[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nPreSample, CultureInfo.InvariantCulture));
            // PRE_SAMPLE sits between the pre-solvent and post-solvent counts and has no
            // POST_SAMPLE counterpart among these keys.
            DefMethodParameter.nPreSample = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Method", "POST_SOLV1[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nPostSolv1, CultureInfo.InvariantCulture));
            DefMethodParameter.nPostSolv1 = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Method", "POST_SOLV2[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nPostSolv2, CultureInfo.InvariantCulture));
            DefMethodParameter.nPostSolv2 = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Method", "POST_SOLV3[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nPostSolv3, CultureInfo.InvariantCulture));
            DefMethodParameter.nPostSolv3 = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Method", "VOL_SAMPLE[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dVolumeSample, CultureInfo.InvariantCulture));
            // VOL_SAMPLE is a double read with the invariant culture, unlike the integer entries
            // just before it.
            DefMethodParameter.dVolumeSample = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "VALVE_SOLV1[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nValveSolv1, CultureInfo.InvariantCulture));
            // VALVE_SOLV1 and VALVE_SOLV2 are Int16 values; only two valve entries are read.
            DefMethodParameter.nValveSolv1 = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Method", "VALVE_SOLV2[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nValveSolv2, CultureInfo.InvariantCulture));
            DefMethodParameter.nValveSolv2 = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Method", "FSOLVENT_SPEED[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dFillSolvSpeed, CultureInfo.InvariantCulture));
            // The four speed entries and INJ_SPEED are doubles read with the invariant culture.
            // Nothing here clamps them to the MinMaxConstants limits. Those limits were reloaded
            // earlier in this method, so a check run after the call sees both from the same load.
            DefMethodParameter.dFillSolvSpeed = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "ESOLVENT_SPEED[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dEjectSolvSpeed, CultureInfo.InvariantCulture));
            DefMethodParameter.dEjectSolvSpeed = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "FSAMPLE_SPEED[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dFillSampleSpeed, CultureInfo.InvariantCulture));
            DefMethodParameter.dFillSampleSpeed = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "ESAMPLE_SPEED[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dEjectSampleSpeed, CultureInfo.InvariantCulture));
            DefMethodParameter.dEjectSampleSpeed = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "INJ_SPEED[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dInjectionSpeed, CultureInfo.InvariantCulture));
            // The injection speed is the fifth speed in this block and maps to dInjectionSpeed.
            DefMethodParameter.dInjectionSpeed = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "SYR_INSERTION[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nSyrInsert, CultureInfo.InvariantCulture));
            // SYR_INSERTION is parsed as an Int16, while its limits are Int32. An entry above
            // 32767 therefore throws OverflowException here even though the limit fields could
            // hold it.
            DefMethodParameter.nSyrInsert = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Method", "PRE_INJ_DELAY[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dPreInjDelay, CultureInfo.InvariantCulture));
            DefMethodParameter.dPreInjDelay = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "POST_INJ_DELAY[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.dPostInjDelay, CultureInfo.InvariantCulture));
            // The pre- and post-injection delays are doubles, matching their limit fields, so
            // "1.5" is accepted for either.
            DefMethodParameter.dPostInjDelay = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Method", "VISCOSITY_DELAY[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nViscosityDelay, CultureInfo.InvariantCulture));
            // VISCOSITY_DELAY is parsed as an Int16, although the viscosity delay limits are
            // doubles, so this entry must be a whole number: "3" is accepted and "2.5" throws
            // FormatException.
            DefMethodParameter.nViscosityDelay = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Method", "SOLVENT_DELAY[" + iMethod.ToString(CultureInfo.InvariantCulture) + "]",
                                         Convert.ToString(DefMethodParameter.nSolventDelay, CultureInfo.InvariantCulture));
            // SOLVENT_DELAY is also parsed as an Int16, with the same whole-number rule as the
            // viscosity delay, though its limits are doubles.
            DefMethodParameter.nSolventDelay = Convert.ToInt16(ss);
            //default parameter
            ss = DefaultIni.IniReadValue("Sonstiges", "SEND_PARAMETER", Convert.ToString(DefaultParameter.bSendParameter, CultureInfo.InvariantCulture));
            // Convert.ToString on a bool produces "True" or "False", and Convert.ToBoolean accepts
            // those in any letter case with surrounding white space. So "true" and " FALSE "
            // parse, while "1" or "yes" throw FormatException, and a null string gives false.
            DefaultParameter.bSendParameter = Convert.ToBoolean(ss);
            ss = DefaultIni.IniReadValue("Sonstiges", "VALVE_SIMULATION",
                                         Convert.ToString(DefaultParameter.bValveSimulation, CultureInfo.InvariantCulture));
            // VALVE_SIMULATION follows the same bool rules as SEND_PARAMETER; both come from the
            // Sonstiges section and carry no method slot.
            DefaultParameter.bValveSimulation = Convert.ToBoolean(ss);
            //configuration parameter
            ss = DefaultIni.IniReadValue("Configuration", "MODE", Convert.ToString(Parameters.nSamplerMode, CultureInfo.InvariantCulture));
            // Configuration keys carry no method slot, so there is one shared set whatever iMethod
            // holds. MODE is read into nSamplerMode as an Int16.
            Parameters.nSamplerMode = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Configuration", "NIP", Convert.ToString(Parameters.nMaxInjPoints, CultureInfo.InvariantCulture));
            // NIP fills nMaxInjPoints. The INJ_POINT value read earlier in the Method section is
            // not checked against it here.
            Parameters.nMaxInjPoints = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Configuration", "SS", Convert.ToString(Parameters.nStartSignal, CultureInfo.InvariantCulture));
            // SS fills nStartSignal and, next, GCRC fills nReadyContact. Both are Int16 values
            // parsed with the current culture.
            Parameters.nStartSignal = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Configuration", "GCRC", Convert.ToString(Parameters.nReadyContact, CultureInfo.InvariantCulture));
            Parameters.nReadyContact = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Configuration", "WP", Convert.ToString(Parameters.nWaitPos, CultureInfo.InvariantCulture));
            // WP fills nWaitPos as an Int16.
            Parameters.nWaitPos = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Configuration", "TS[0]", Convert.ToString(Parameters.nTrayType[0], CultureInfo.InvariantCulture));
            // TS[0] and TS[1] fill the first two nTrayType elements, so that array needs at least
            // two elements. A shorter array throws IndexOutOfRangeException while the third
            // argument is being built, before the key is read.
            Parameters.nTrayType[0] = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Configuration", "TS[1]", Convert.ToString(Parameters.nTrayType[1], CultureInfo.InvariantCulture));
            Parameters.nTrayType[1] = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Configuration", "WS_TYP", Convert.ToString(Parameters.nWashStation, CultureInfo.InvariantCulture));
            // WS_TYP fills nWashStation as an Int16.
            Parameters.nWashStation = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Configuration", "SYR_VOL", Convert.ToString(Parameters.nSyrVolume, CultureInfo.InvariantCulture));
            // SYR_VOL is a whole number in nSyrVolume. No limit group is chosen from it in this
            // method.
            Parameters.nSyrVolume = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Configuration", "PLUNGER_NULLPOS", Convert.ToString(Parameters.dPlungerNullPos, CultureInfo.InvariantCulture));
            // PLUNGER_NULLPOS is the only double in the Configuration section and is read with the
            // invariant culture, so it needs a dot as the decimal mark.
            Parameters.dPlungerNullPos = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Configuration", "SYR_SPEED_UP", Convert.ToString(Parameters.nSyrSpeedUp, CultureInfo.InvariantCulture));
            // SYR_SPEED_UP and SYR_SPEED_DOWN are separate Int16 values and are read in that
            // order.
            Parameters.nSyrSpeedUp = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Configuration", "SYR_SPEED_DOWN", Convert.ToString(Parameters.nSyrSpeedDown, CultureInfo.InvariantCulture));
            Parameters.nSyrSpeedDown = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Configuration", "BUZZER", Convert.ToString(Parameters.nCycleStartBuzzer, CultureInfo.InvariantCulture));
            // BUZZER fills nCycleStartBuzzer as an Int16 and is the last Configuration key.
            Parameters.nCycleStartBuzzer = Convert.ToInt16(ss);
            //installation parameter
            ss = DefaultIni.IniReadValue("Installation", "MS_x", Convert.ToString(Parameters.nMotorXSpeed, CultureInfo.InvariantCulture));
            // The Installation section begins with two motor speeds as Int16 values, MS_x and
            // MS_y; every adjustment after them is a double.
            Parameters.nMotorXSpeed = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Installation", "MS_y", Convert.ToString(Parameters.nMotorYSpeed, CultureInfo.InvariantCulture));
            Parameters.nMotorYSpeed = Convert.ToInt16(ss);
            ss = DefaultIni.IniReadValue("Installation", "INJ_POINT_x[0]", Convert.ToString(Parameters.dInjPointAdjX[0], CultureInfo.InvariantCulture));
            // Injection point adjustments are read point by point: x, y and z for index 0, then
            // the same for indices 1, 2 and 3. So dInjPointAdjX, dInjPointAdjY and dInjPointAdjZ
            // each need at least four elements. All four points are read whatever nMaxInjPoints
            // holds.
            Parameters.dInjPointAdjX[0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "INJ_POINT_y[0]", Convert.ToString(Parameters.dInjPointAdjY[0], CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjY[0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "INJ_POINT_z[0]", Convert.ToString(Parameters.dInjPointAdjZ[0], CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjZ[0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "INJ_POINT_x[1]", Convert.ToString(Parameters.dInjPointAdjX[1], CultureInfo.InvariantCulture));
            // Second injection point, index 1, in the same x, y, z order.
            Parameters.dInjPointAdjX[1] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "INJ_POINT_y[1]", Convert.ToString(Parameters.dInjPointAdjY[1], CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjY[1] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "INJ_POINT_z[1]", Convert.ToString(Parameters.dInjPointAdjZ[1], CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjZ[1] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "INJ_POINT_x[2]", Convert.ToString(Parameters.dInjPointAdjX[2], CultureInfo.InvariantCulture));
            // Third injection point, index 2.
            Parameters.dInjPointAdjX[2] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "INJ_POINT_y[2]", Convert.ToString(Parameters.dInjPointAdjY[2], CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjY[2] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "INJ_POINT_z[2]", Convert.ToString(Parameters.dInjPointAdjZ[2], CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjZ[2] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "INJ_POINT_x[3]", Convert.ToString(Parameters.dInjPointAdjX[3], CultureInfo.InvariantCulture));
            // Fourth and last injection point, index 3; the Z value that follows completes the
            // twelve injection point entries.
            Parameters.dInjPointAdjX[3] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "INJ_POINT_y[3]", Convert.ToString(Parameters.dInjPointAdjY[3], CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjY[3] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "INJ_POINT_z[3]", Convert.ToString(Parameters.dInjPointAdjZ[3], CultureInfo.InvariantCulture));
            Parameters.dInjPointAdjZ[3] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "SYR_POS_x", Convert.ToString(Parameters.dSyrPosX, CultureInfo.InvariantCulture));
            // The syringe position is three separate doubles, SYR_POS_x, SYR_POS_y and SYR_POS_z,
            // not an array.
            Parameters.dSyrPosX = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "SYR_POS_y", Convert.ToString(Parameters.dSyrPosY, CultureInfo.InvariantCulture));
            Parameters.dSyrPosY = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "SYR_POS_z", Convert.ToString(Parameters.dSyrPosZ, CultureInfo.InvariantCulture));
            Parameters.dSyrPosZ = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "TRAY_x[0]", Convert.ToString(Parameters.dTrayAdjX[0], CultureInfo.InvariantCulture));
            // Tray adjustments cover two trays in x, y and z order, so dTrayAdjX, dTrayAdjY and
            // dTrayAdjZ each need at least two elements, matching the two nTrayType entries.
            Parameters.dTrayAdjX[0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "TRAY_y[0]", Convert.ToString(Parameters.dTrayAdjY[0], CultureInfo.InvariantCulture));
            Parameters.dTrayAdjY[0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "TRAY_z[0]", Convert.ToString(Parameters.dTrayAdjZ[0], CultureInfo.InvariantCulture));
            Parameters.dTrayAdjZ[0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "TRAY_x[1]", Convert.ToString(Parameters.dTrayAdjX[1], CultureInfo.InvariantCulture));
            // Second tray, index 1, read with the same invariant-culture double parsing as the
            // first.
            Parameters.dTrayAdjX[1] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "TRAY_y[1]", Convert.ToString(Parameters.dTrayAdjY[1], CultureInfo.InvariantCulture));
            Parameters.dTrayAdjY[1] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "TRAY_z[1]", Convert.ToString(Parameters.dTrayAdjZ[1], CultureInfo.InvariantCulture));
            Parameters.dTrayAdjZ[1] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "SAMPLE_z[0]", Convert.ToString(Parameters.dSampleAdjZ[0], CultureInfo.InvariantCulture));
            // SAMPLE_z has two entries and holds only a Z adjustment per index, with no x or y
            // keys.
            Parameters.dSampleAdjZ[0] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "SAMPLE_z[1]", Convert.ToString(Parameters.dSampleAdjZ[1], CultureInfo.InvariantCulture));
            Parameters.dSampleAdjZ[1] = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "WASH_STAT_x", Convert.ToString(Parameters.dWashStationAdjX, CultureInfo.InvariantCulture));
            // The wash station has only x and y adjustments, WASH_STAT_x and WASH_STAT_y.
            Parameters.dWashStationAdjX = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "WASH_STAT_y", Convert.ToString(Parameters.dWashStationAdjY, CultureInfo.InvariantCulture));
            Parameters.dWashStationAdjY = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "SOLVENT_z", Convert.ToString(Parameters.dSolventAdjZ, CultureInfo.InvariantCulture));
            // SOLVENT_z, WASTE_z and ISTD_z are single Z adjustments, each a double read with the
            // invariant culture.
            Parameters.dSolventAdjZ = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "WASTE_z", Convert.ToString(Parameters.dWasteAdjZ, CultureInfo.InvariantCulture));
            Parameters.dWasteAdjZ = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
            ss = DefaultIni.IniReadValue("Installation", "ISTD_z", Convert.ToString(Parameters.dISTDAdjZ, CultureInfo.InvariantCulture));
            // This is the last assignment. Once it returns, every field named in this method holds
            // the value parsed from its key.
            Parameters.dISTDAdjZ = Convert.ToDouble(ss, CultureInfo.InvariantCulture);
        }//ReadDefaultFile
        #endregion
    }
}
