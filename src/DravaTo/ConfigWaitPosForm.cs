/*
 * Uses the stored wait position directly as the list position, 0 for left and 1 for right, storing
 * a new choice before passing it to SetConfigWaitPos.
 */
using ALSG_IF;

namespace DravaTo
{
    /// <summary>
    /// Chooses the wait position: left or right.
    /// </summary>
    public class ConfigWaitPosForm : ConfigListForm
    {
        public ConfigWaitPosForm(Alsg Alsg)
            : base(Alsg, "Wait Position", "Left", "Right")
        {
        }

        protected override int GetChoice()
        {
            return clsAlsg.Parameters.nWaitPos;
        }

        protected override void SetChoice(int iChoice)
        {
            clsAlsg.Parameters.nWaitPos = (short)iChoice;
            clsAlsg.SetConfigWaitPos(0, clsAlsg.Parameters.nWaitPos);
        }
    }
}
