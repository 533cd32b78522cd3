/*
 * Holds the fixed limits and defaults for an ALS-G sampler as one object: axis maxima,
 * wash-station Y positions, motor and syringe speed ranges, injection delays and rinse/wash
 * counts. Two storage styles are mixed: private static fields, shared by every instance and
 * assigned only by their initializers within this class, and public instance fields, which each
 * new Alsg_Def gets at their default values and which any caller may overwrite. Most values are
 * paired with a getter that just reads the field on each call, so a getter over an instance field
 * reflects later assignments to that field on the same object. There is no required call order,
 * and the constructor does nothing beyond the field initializers. GetMaxWashes is the only member
 * with logic; it picks between the GC and HPLC wash limits by sampler model.
 */
using System;

namespace ALSG_DEF
{
    /// <summary>
    /// Summary description for Alsg_Def.
    /// </summary>
    public class Alsg_Def
    {
        // Alsg_Def Constructor
        //
        public Alsg_Def()
        {
        }

        #region Constants for Axis of the ALS-G Sampler

        //Constants for Y-Axis of ALS-G
        private static double Y_AXIS_MAX = 175;
        /// <summary>
        /// Pattern used for every private static value in this class: the getter is an instance
        /// member but returns shared static data, so all Alsg_Def objects report the same 175, and
        /// with no setter the value only changes by editing the initializer.
        /// </summary>
        public double y_Axis_Max
        {
            get { return Y_AXIS_MAX; }
        }

        //Constants for Z-Axis of ALS-G
        private static double Z_AXIS_MAX = 170;
        public double z_Axis_Max
        {
            get { return Z_AXIS_MAX; }
        }

        //Constants for U-Axis of ALS-G
        private static double U_AXIS_MAX = 60;
        /// <summary>
        /// The U-axis range limit (60) and the U-axis motor current limit (100, via u_Strom_Max)
        /// are separate values; neither is derived from the other.
        /// </summary>
        public double u_Axis_Max
        {
            get { return U_AXIS_MAX; }
        }

        //Constants for U-Axis Motor Current of ALS-G
        private static double U_STROM_MAX = 100;
        public double u_Strom_Max
        {
            get { return U_STROM_MAX; }
        }

        // Horizontal Distance between Wash Station GC POS 2 
        // and Standard WashSt.
        private static double WS_GC_Y_ABSTAND = 25;
        /// <summary>
        /// Offset of 25 between the GC position 2 wash station and the standard one; it is a plain
        /// constant, not computed from the HPLC positions below.
        /// </summary>
        public double dWS_GC_Y_Abstand
        {
            get { return WS_GC_Y_ABSTAND; }
        }

        // Y Pos Solv1 
        // and Standard WashSt. HPLC-Mode (2 Solv)
        private static double WS_HPLC_Y_SOLV1 = 0;
        /// <summary>
        /// The three HPLC-mode Y positions rise in order: Solv1 at 0, Solv2 at 60, Waste at 106, so
        /// Waste sits 46 beyond Solv2.
        /// </summary>
        public double dWS_HPLC_Y_Solv1
        {
            get { return WS_HPLC_Y_SOLV1; }
        }

        // Y Pos Solv2 
        // and Standard WashSt.HPLC-Mode (2 Solv)
        private static double WS_HPLC_Y_SOLV2 = 60;
        public double dWS_HPLC_Y_Solv2
        {
            get { return WS_HPLC_Y_SOLV2; }
        }

        // Y Pos Waste 
        // and Standard WashSt. 
        private static double WS_HPLC_Y_WASTE = 106;
        public double dWS_HPLC_Y_Waste
        {
            get { return WS_HPLC_Y_WASTE; }
        }

        //Constants for Speed (UP/DOWN) of A-Syringe(ALS-XY/XYZ)

        private static short MaxSyringeUpSpeed = 130;
        /// <summary>
        /// Syringe speed ranges are held as shorts: up movement 1 to 130 and down movement 1 to
        /// 180, so down allows a higher top speed than up.
        /// </summary>
        public short nMaxSyringeUpSpeed
        {
            get { return MaxSyringeUpSpeed; }
        }

        private static short MinSyringeUpSpeed = 1;
        /// <summary>
        /// Both minimum syringe speeds are 1, so any range check built from these pairs excludes 0.
        /// </summary>
        public short nMinSyringeUpSpeed
        {
            get { return MinSyringeUpSpeed; }
        }

        private static short MaxSyringeDownSpeed = 180;
        public short nMaxSyringeDownSpeed
        {
            get { return MaxSyringeDownSpeed; }
        }

        private static short MinSyringeDownSpeed = 1;
        public short nMinSyringeDownSpeed
        {
            get { return MinSyringeDownSpeed; }
        }

        //Constants for X-Axis Speed of ALS-G
        private static short MaxMotorXSpeed = 260;
        /// <summary>
        /// X-axis motor speed runs 60 to 260, while the Y axis shares the 60 minimum but tops out
        /// at 150.
        /// </summary>
        public short nMaxMotorXSpeed
        {
            get { return MaxMotorXSpeed; }
        }

        private static short MinMotorXSpeed = 60;
        public short nMinMotorXSpeed
        {
            get { return MinMotorXSpeed; }
        }


        //Constants for Y-Axis Speed of ALS-G
        private static short MaxMotorYSpeed = 150;
        /// <summary>
        /// Y-axis maximum speed of 150 is lower than the X-axis maximum of 260; the two axes have
        /// separate pairs.
        /// </summary>
        public short nMaxMotorYSpeed
        {
            get { return MaxMotorYSpeed; }
        }

        private static short MinMotorYSpeed = 60;
        public short nMinMotorYSpeed
        {
            get { return MinMotorYSpeed; }
        }


        // X-Axis Max - Min Pos (= COLUMN)
        private static double dMaxXLength = 470;
        /// <summary>
        /// X-axis length is bounded 250 to 470, read through dMinXAxisLength and dMaxXAxisLength.
        /// </summary>
        public double dMaxXAxisLength
        {
            get { return dMaxXLength; }
        }

        private static double dMinXLength = 250;
        public double dMinXAxisLength
        {
            get { return dMinXLength; }
        }


        // X-Axis (Diff for GC column length)
        private static double dXDiff = 160;
        public double dXAxisDiff
        {
            get { return dXDiff; }
        }

        #endregion

        #region Alsg Constants
        #region maximum and minimum  values

        // CONSTANTS
        // ~~~~~~~~~
        //Constants for SYRINGE-Speed xXXul of ALS-G

        // max. 2uL syringe - WITH X-AXIS ALS-G

        public double dMaxFillingSolventSpeed_2ul = 10;
        /// <summary>
        /// From here on the limits are public instance fields: each new object starts at these
        /// defaults, any caller can assign them, and the n-prefixed getter reads the field live.
        /// For 2uL to 25uL syringes the filling maximum is five times the volume, e.g. 2uL gives
        /// 10.
        /// </summary>
        public double nMaxFillingSolventSpeed_2ul
        {
            get { return dMaxFillingSolventSpeed_2ul; }
        }

        public double dMaxFillingSampleSpeed_2ul = 10;
        public double nMaxFillingSampleSpeed_2ul
        {
            get { return dMaxFillingSampleSpeed_2ul; }
        }

        /// <summary>
        /// Injection maximum is three times the filling maximum for 2uL to 25uL syringes, e.g. 10
        /// times 3 gives 30 here.
        /// </summary>
        public double dMaxInjectionSpeed_2ul = 30;
        public double nMaxInjectionSpeed_2ul
        {
            get { return dMaxInjectionSpeed_2ul; }
        }

        /// <summary>
        /// The two ejecting limits have no getter, so callers read these fields directly; for every
        /// syringe size in this mode they equal the injection maximum.
        /// </summary>
        public double dMaxEjectingSolventSpeed_2ul = 30;

        public double dMaxEjectingSampleSpeed_2ul = 30;

        // ------------

        // max. 5uL syringe

        public double dMaxFillingSolventSpeed_5ul = 25;
        public double nMaxFillingSolventSpeed_5ul
        {
            get { return dMaxFillingSolventSpeed_5ul; }
        }

        public double dMaxFillingSampleSpeed_5ul = 25;
        public double nMaxFillingSampleSpeed_5ul
        {
            get { return dMaxFillingSampleSpeed_5ul; }
        }

        /// <summary>
        /// 5uL values follow the same ratios: filling 25 (5 times 5) and injection 75 (3 times 25).
        /// </summary>
        public double dMaxInjectionSpeed_5ul = 75;
        public double nMaxInjectionSpeed_5ul
        {
            get { return dMaxInjectionSpeed_5ul; }
        }

        public double dMaxEjectingSolventSpeed_5ul = 75;

        public double dMaxEjectingSampleSpeed_5ul = 75;

        // ------------


        // max. 10uL syringe

        public double dMaxFillingSolventSpeed_10ul = 50;
        public double nMaxFillingSolventSpeed_10ul
        {
            get { return dMaxFillingSolventSpeed_10ul; }
        }


        public double dMaxFillingSampleSpeed_10ul = 50;
        public double nMaxFillingSampleSpeed_10ul
        {
            get { return dMaxFillingSampleSpeed_10ul; }
        }


        /// <summary>
        /// 10uL: filling 50, injection and both ejecting limits 150.
        /// </summary>
        public double dMaxInjectionSpeed_10ul = 150;
        public double nMaxInjectionSpeed_10ul
        {
            get { return dMaxInjectionSpeed_10ul; }
        }

        public double dMaxEjectingSolventSpeed_10ul = 150;

        public double dMaxEjectingSampleSpeed_10ul = 150;

        // ------------

        // max. 25uL syringe

        public double dMaxFillingSolventSpeed_25ul = 125;
        public double nMaxFillingSolventSpeed_25ul
        {
            get { return dMaxFillingSolventSpeed_25ul; }
        }

        public double dMaxFillingSampleSpeed_25ul = 125;
        public double nMaxFillingSampleSpeed_25ul
        {
            get { return dMaxFillingSampleSpeed_25ul; }
        }

        /// <summary>
        /// 25uL: filling 125, injection and both ejecting limits 375.
        /// </summary>
        public double dMaxInjectionSpeed_25ul = 375;
        public double nMaxInjectionSpeed_25ul
        {
            get { return dMaxInjectionSpeed_25ul; }
        }

        public double dMaxEjectingSolventSpeed_25ul = 375;

        public double dMaxEjectingSampleSpeed_25ul = 375;

        // -----------

        // max. 100uL syringe

        public double dMaxFillingSolventSpeed_100ul = 300;
        /// <summary>
        /// The 100uL set departs from the ratios above: all five limits are 300, so filling is
        /// three times the volume and injection equals filling.
        /// </summary>
        public double nMaxFillingSolventSpeed_100ul
        {
            get { return dMaxFillingSolventSpeed_100ul; }
        }

        public double dMaxFillingSampleSpeed_100ul = 300;
        public double nMaxFillingSampleSpeed_100ul
        {
            get { return dMaxFillingSampleSpeed_100ul; }
        }

        public double dMaxInjectionSpeed_100ul = 300;
        public double nMaxInjectionSpeed_100ul
        {
            get { return dMaxInjectionSpeed_100ul; }
        }

        public double dMaxEjectingSolventSpeed_100ul = 300;

        public double dMaxEjectingSampleSpeed_100ul = 300;
        // -----------



        // HPLC-Mode
        //MAX

        // max. 2uL syringe

        public double dMaxFillingSolventSpeed_2ul_HPLC = 10;
        /// <summary>
        /// HPLC-mode limits are separate fields with no getters; for 2uL, 5uL and 10uL they hold
        /// the same numbers as the non-HPLC set, so changing one set leaves the other untouched.
        /// </summary>
        public double dMaxFillingSampleSpeed_2ul_HPLC = 10;
        public double dMaxInjectionSpeed_2ul_HPLC = 30;
        public double dMaxEjectingSolventSpeed_2ul_HPLC = 30;
        public double dMaxEjectingSampleSpeed_2ul_HPLC = 30;

        // max. 5uL syringe

        public double dMaxFillingSolventSpeed_5ul_HPLC = 25;
        public double dMaxFillingSampleSpeed_5ul_HPLC = 25;
        public double dMaxInjectionSpeed_5ul_HPLC = 75;
        public double dMaxEjectingSolventSpeed_5ul_HPLC = 75;
        public double dMaxEjectingSampleSpeed_5ul_HPLC = 75;

        // max. 10uL syringe

        public double dMaxFillingSolventSpeed_10ul_HPLC = 50;
        public double dMaxFillingSampleSpeed_10ul_HPLC = 50;
        public double dMaxInjectionSpeed_10ul_HPLC = 150;
        public double dMaxEjectingSolventSpeed_10ul_HPLC = 150;
        public double dMaxEjectingSampleSpeed_10ul_HPLC = 150;

        // max. 25uL syringe

        public double dMaxFillingSolventSpeed_25ul_HPLC = 125;
        public double dMaxFillingSampleSpeed_25ul_HPLC = 125;
        /// <summary>
        /// For 25uL in HPLC mode the injection maximum is 100, against 375 in the other set, while
        /// ejecting stays at 375 and filling at 125.
        /// </summary>
        public double dMaxInjectionSpeed_25ul_HPLC = 100;
        public double dMaxEjectingSolventSpeed_25ul_HPLC = 375;
        public double dMaxEjectingSampleSpeed_25ul_HPLC = 375;


        // max. 100uL syringe

        public double dMaxFillingSolventSpeed_100ul_HPLC = 300;
        public double dMaxFillingSampleSpeed_100ul_HPLC = 300;
        /// <summary>
        /// For 100uL in HPLC mode injection is capped at 100; the other four limits remain 300.
        /// </summary>
        public double dMaxInjectionSpeed_100ul_HPLC = 100;
        public double dMaxEjectingSolventSpeed_100ul_HPLC = 300;
        public double dMaxEjectingSampleSpeed_100ul_HPLC = 300;

        // Software-Fix max

        public int nMaxSyrInsertion = 100;


        // Delay before Injection (=ms to top smaple of needle) GC/HPLC
        public double dMaxPreInjDelay = 10; // 10ms


        // Delay after Injection (=ms up needle) GC/HPLC
        public double dMaxPostInjDelay = 10; // 10ms

        // Delay for Vicsous solvent 10cps GC/HPLC
        public double dMaxViscDelay = 100; // (100ms)

        // Delay for Solvent before Injection GC/HPLC
        public double dMaxSolvDelay = 100; // (100ms)


        /// <summary>
        /// Delay getters return double despite the n prefix. Paired with the minimum fields further
        /// down, the ranges are 0 to 10 for pre- and post-injection delay and 0 to 100 for the
        /// viscous and solvent delays.
        /// </summary>
        public double nMaxPreInjDelay
        {
            get { return dMaxPreInjDelay; }
        }

        public double nMaxPostInjDelay
        {
            get { return dMaxPostInjDelay; }
        }

        public double nMaxViscDelay
        {
            get { return dMaxViscDelay; }
        }

        public double nMaxSolvDelay
        {
            get { return dMaxSolvDelay; }
        }
        // ------------

        // MIN.

        //Constants for SYRINGE MIN-Speed xXXul of ALS-G

        // min. 2uL syringe - WITH X-AXIS ALS-G
        public double dMinFillingSolventSpeed_2ul = 0.1;

        /// <summary>
        /// Every minimum syringe speed, for every size in both modes, is 0.1, and none of the
        /// minimum speed fields has a getter.
        /// </summary>
        public double dMinFillingSampleSpeed_2ul = 0.1;

        public double dMinInjectionSpeed_2ul = 0.1;

        public double dMinEjectingSolventSpeed_2ul = 0.1;

        public double dMinEjectingSampleSpeed_2ul = 0.1;


        // -------

        // min. 5uL syringe
        public double dMinFillingSolventSpeed_5ul = 0.1;

        public double dMinFillingSampleSpeed_5ul = 0.1;

        public double dMinInjectionSpeed_5ul = 0.1;

        public double dMinEjectingSolventSpeed_5ul = 0.1;

        public double dMinEjectingSampleSpeed_5ul = 0.1;



        // -------
        // min. 10uL syringe
        public double dMinFillingSolventSpeed_10ul = 0.1;

        public double dMinFillingSampleSpeed_10ul = 0.1;

        public double dMinInjectionSpeed_10ul = 0.1;

        public double dMinEjectingSolventSpeed_10ul = 0.1;

        public double dMinEjectingSampleSpeed_10ul = 0.1;


        // -------
        // min. 25uL syringe
        public double dMinFillingSolventSpeed_25ul = 0.1;

        public double dMinFillingSampleSpeed_25ul = 0.1;

        public double dMinInjectionSpeed_25ul = 0.1;

        public double dMinEjectingSolventSpeed_25ul = 0.1;

        public double dMinEjectingSampleSpeed_25ul = 0.1;

        // ------- 

        // min. 100uL syringe
        public double dMinFillingSolventSpeed_100ul = 0.1;

        public double dMinFillingSampleSpeed_100ul = 0.1;

        public double dMinInjectionSpeed_100ul = 0.1;

        public double dMinEjectingSolventSpeed_100ul = 0.1;

        public double dMinEjectingSampleSpeed_100ul = 0.1;


        // -------
        // HPLC-Mode


        // min. 2uL syringe 
        public double dMinFillingSolventSpeed_2ul_HPLC = 0.1;
        /// <summary>
        /// HPLC-mode minimums are identical to the other minimums (0.1 throughout); they are kept
        /// as separate fields, so each can be changed on its own.
        /// </summary>
        public double dMinFillingSampleSpeed_2ul_HPLC = 0.1;
        public double dMinInjectionSpeed_2ul_HPLC = 0.1;
        public double dMinEjectingSolventSpeed_2ul_HPLC = 0.1;
        public double dMinEjectingSampleSpeed_2ul_HPLC = 0.1;


        // min. 5uL syringe
        public double dMinFillingSolventSpeed_5ul_HPLC = 0.1;
        public double dMinFillingSampleSpeed_5ul_HPLC = 0.1;
        public double dMinInjectionSpeed_5ul_HPLC = 0.1;
        public double dMinEjectingSolventSpeed_5ul_HPLC = 0.1;
        public double dMinEjectingSampleSpeed_5ul_HPLC = 0.1;


        // min. 10uL syringe
        public double dMinFillingSolventSpeed_10ul_HPLC = 0.1;
        public double dMinFillingSampleSpeed_10ul_HPLC = 0.1;
        public double dMinInjectionSpeed_10ul_HPLC = 0.1;
        public double dMinEjectingSolventSpeed_10ul_HPLC = 0.1;
        public double dMinEjectingSampleSpeed_10ul_HPLC = 0.1;


        // min. 25uL syringe
        public double dMinFillingSolventSpeed_25ul_HPLC = 0.1;
        public double dMinFillingSampleSpeed_25ul_HPLC = 0.1;
        public double dMinInjectionSpeed_25ul_HPLC = 0.1;
        public double dMinEjectingSolventSpeed_25ul_HPLC = 0.1;
        public double dMinEjectingSampleSpeed_25ul_HPLC = 0.1;


        // min. 100uL syringe
        public double dMinFillingSolventSpeed_100ul_HPLC = 0.1;
        public double dMinFillingSampleSpeed_100ul_HPLC = 0.1;
        public double dMinInjectionSpeed_100ul_HPLC = 0.1;
        public double dMinEjectingSolventSpeed_100ul_HPLC = 0.1;
        public double dMinEjectingSampleSpeed_100ul_HPLC = 0.1;
        // -------

        // Software-Fix min.
        public int nMinSyrInsertion = 1; // Minimum 1 Rev.

        // Delay before Injection (=ms to top smaple of needle) GC/HPLC
        public double dMinPreInjDelay; // (0ms)
        /// <summary>
        /// dMinPreInjDelay and dMinPostInjDelay have no initializer, so C# gives them 0.0, the same
        /// value the explicit "= 0" sets on the viscous and solvent minimums.
        /// </summary>
        public double nMinPreInjDelay
        {
            get { return dMinPreInjDelay; }
        }

        // Delay after Injection (=ms up needle) GC/HPLC
        public double dMinPostInjDelay; // (0ms)
        public double nMinPostInjDelay
        {
            get { return dMinPostInjDelay; }
        }


        // Delay for Vicsous solvent 10cps GC/HPLC
        public double dMinViscDelay = 0; // (0ms)
        /// <summary>
        /// Viscous delay range is 0 to 100, read through nMinViscDelay and nMaxViscDelay.
        /// </summary>
        public double nMinViscDelay
        {
            get { return dMinViscDelay; }
        }

        // Delay for Solvent before Injection GC/HPLC
        public double dMinSolvDelay = 0; // (0ms)
        /// <summary>
        /// Solvent delay minimum is 0, pairing with a maximum of 100; like the others, the getter
        /// reflects any assignment made to the field on this instance.
        /// </summary>
        public double nMinSolvDelay
        {
            get { return dMinSolvDelay; }
        }
        // ------------


        #endregion maximum and minimum values

        #region Pumps Positions and Rinses
        // Constants for Pumps Position / Rinses
        //

        // Constants - Maximum "Steps" !!!
        // All upper maximum steps values

        // Pumps
        private static short MaxPumps = 100;
        /// <summary>
        /// The pump and rinse values are step-count upper limits only, stored as shorts; this class
        /// defines no matching minimums for them.
        /// </summary>
        public short nMaxPumps
        {
            get { return MaxPumps; }
        }

        // Solv. Pre - Rinse
        private static short MaxSolvPre1 = 50;
        /// <summary>
        /// The three pre-rinse limits are independent fields, each 50, so one can be changed
        /// without affecting the others.
        /// </summary>
        public short nMaxSolvPre1
        {
            get { return MaxSolvPre1; }
        }

        private static short MaxSolvPre2 = 50;
        public short nMaxSolvPre2
        {
            get { return MaxSolvPre2; }
        }

        private static short MaxSolvPre3 = 50;
        public short nMaxSolvPre3
        {
            get { return MaxSolvPre3; }
        }

        // ------------

        // Solv. Post - Rinse
        private static short MaxSolvPost1 = 50;
        /// <summary>
        /// Post-rinse limits mirror the pre-rinse ones: three separate fields at 50 each.
        /// </summary>
        public short nMaxSolvPost1
        {
            get { return MaxSolvPost1; }
        }

        private static short MaxSolvPost2 = 50;

        public short nMaxSolvPost2
        {
            get { return MaxSolvPost2; }
        }

        private static short MaxSolvPost3 = 50;

        public short nMaxSolvPost3
        {
            get { return MaxSolvPost3; }
        }

        // ------------ 
        private static short MaxSampleWashes = 50;

        /// <summary>
        /// Sample washes are capped at 50, while valve washes below allow up to 99.
        /// </summary>
        public short nMaxSampleWashes
        {
            get { return MaxSampleWashes; }
        }

        private static short MaxValveWashes = 99;

        public short nMaxValveWashes
        {
            get { return MaxValveWashes; }
        }

        private static short MaxWashes_GC = 50;
        /// <summary>
        /// MaxWashes_GC is read both by this getter and by GetMaxWashes, so its initializer sets
        /// the GC limit for both paths.
        /// </summary>
        public short nMaxWashes_GC
        {
            get { return MaxWashes_GC; }
        }

        // HPLC
        private static short MaxWashes_HPLC = 99;
        /// <summary>
        /// MaxWashes_HPLC (99) is the value GetMaxWashes returns for every non-GC model, and it
        /// matches the valve wash limit.
        /// </summary>
        public short nMaxWashes_HPLC
        {
            get { return MaxWashes_HPLC; }
        }

        /// <summary>
        /// Only SamplerModel.GC gets the GC limit of 50. Every other model, including any value
        /// added to the enum later, falls through to the HPLC limit of 99.
        /// </summary>
        public short GetMaxWashes(SamplerModel Model)
        {
            // GC -> GC limit, else -> HPLC limit
            switch (Model)
            {
                // Returns the same static field as nMaxWashes_GC, e.g.
                // GetMaxWashes(SamplerModel.GC) yields 50, so the two paths stay in step.
                case SamplerModel.GC: return MaxWashes_GC;
                default: return MaxWashes_HPLC;
            }
        }
        #endregion Pumps Positions and Rinses

        #endregion Alsg Constants
    }
}
