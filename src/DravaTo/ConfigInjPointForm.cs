/*
 * Keeps the injection-point count off by one from the list position, so a stored count of 3 shows
 * as position 2, the label "3", and each new count goes to SetConfigInjPoints.
 */
using ALSG_IF;

namespace DravaTo
{
    /// <summary>
    /// Chooses the number of injection points, 1 to 4.
    /// </summary>
    public class ConfigInjPointForm : ConfigListForm
    {
        public ConfigInjPointForm(Alsg Alsg)
            : base(Alsg, "No of Injection Points", "1", "2", "3", "4")
        {
        }

        protected override int GetChoice()
        {
            return clsAlsg.Parameters.nMaxInjPoints - 1;
        }

        protected override void SetChoice(int iChoice)
        {
            // Choosing the first entry, position 0, stores a count of 1.
            clsAlsg.Parameters.nMaxInjPoints = (short)(iChoice + 1);
            clsAlsg.SetConfigInjPoints(clsAlsg.Parameters.nMaxInjPoints);
        }
    }
}
