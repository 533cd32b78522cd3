/*
 * Uses the stored wash-station value directly as the list position, 0 for Type 1 through 4 for
 * Type 5, and stores any new choice in the parameters.
 */
using ALSG_IF;

namespace DravaTo
{
    /// <summary>
    /// Chooses the wash station type, Type 1 to Type 5.
    /// </summary>
    public class ConfigWashStatTypForm : ConfigListForm
    {
        public ConfigWashStatTypForm(Alsg Alsg)
            : base(Alsg, "Wash Station Type", "Type 1", "Type 2", "Type 3", "Type 4", "Type 5")
        {
        }

        protected override int GetChoice()
        {
            return clsAlsg.Parameters.nWashStation;
        }

        protected override void SetChoice(int iChoice)
        {
            clsAlsg.Parameters.nWashStation = (short)iChoice;
            // This call takes no argument, so the new type is recorded only by the assignment just
            // above.
            clsAlsg.UpdateWashStationType();
        }
    }
}
