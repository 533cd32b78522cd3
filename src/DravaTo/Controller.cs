using System.Windows.Forms;

namespace DravaTo
{
    // Enumeration of Screen Panel Pages
    public enum ScreenPos : short { Main, Sequence, Method, Utilitiy, Configuration, Installation }

    /// <summary>
    /// Indexes the calibration targets; the first four map to injection points 1-4 shifted down by
    /// one.
    /// </summary>
    public enum nCalibration : short		//Number used in Axis_Calibration()
    {
        K_INJ_POINT_1 = 0,
        K_INJ_POINT_2,
        K_INJ_POINT_3,
        K_INJ_POINT_4,
        K_SYR_POS,
        K_TRAY_1,
        K_TRAY_2,
        K_SAMPLE_1,
        K_SAMPLE_2,
        K_WASH_STAT,
        K_SOLVENT,
        K_WASTE,
        K_INT
    };

    /// <summary>
    /// One sequence row: the method to use and the source tray and vial.
    /// </summary>
    public struct tSequenceTable		
    {
        public int iMethod;
        public int iTray;
        public int iVial;
    };
}
