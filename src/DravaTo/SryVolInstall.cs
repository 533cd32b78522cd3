/*
 * Stores the syringe volume as a list position, 0 for 2 µl up to 4 for 100 µl, and not as a volume
 * in microlitres.
 */
using ALSG_IF;

namespace DravaTo
{
    /// <summary>
    /// Chooses the volume of the installed syringe.
    /// </summary>
    public class SryVolInstall : ConfigListForm
    {
        public SryVolInstall(Alsg Alsg)
            : base(Alsg, "Syringe Volume", "2 µl", "5 µl", "10 µl", "25 µl", "100 µl")
        {
        }

        protected override int GetChoice()
        {
            return clsAlsg.Parameters.nSyrVolume;
        }

        protected override void SetChoice(int iChoice)
        {
            clsAlsg.Parameters.nSyrVolume = (short)iChoice;
            // The index is sent, not the volume, so choosing 25 µl sends 3.
            clsAlsg.SetConfigSyringeVol(clsAlsg.Parameters.nSyrVolume);
        }
    }
}
