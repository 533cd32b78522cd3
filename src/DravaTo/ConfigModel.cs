/*
 * Uses the stored sampler mode directly as the list position, 0 for GC and 1 for HPLC, and sends a
 * new mode through SetConfigMode after storing it.
 */
using ALSG_IF;

namespace DravaTo
{
    /// <summary>
    /// Chooses the sampler model: GC or HPLC.
    /// </summary>
    public class ConfigModel : ConfigListForm
    {
        public ConfigModel(Alsg Alsg)
            : base(Alsg, "Model", "GC", "HPLC")
        {
        }

        protected override int GetChoice()
        {
            return clsAlsg.Parameters.nSamplerMode;
        }

        protected override void SetChoice(int iChoice)
        {
            clsAlsg.Parameters.nSamplerMode = (short)iChoice;
            clsAlsg.SetConfigMode(clsAlsg.Parameters.nSamplerMode);
        }
    }
}
