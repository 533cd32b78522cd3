using ALSG_DEF;
using ALSG_IF;

namespace DravaTo
{
    /// <summary>
    /// Chooses the start signal: the Ready contact of the GC or HPLC, or Remote.
    /// </summary>
    public class ConfigStartSignalForm : ConfigListForm
    {
        public ConfigStartSignalForm(Alsg Alsg)
            : base(Alsg, "Start Signal", "Ready", "Remote")
        {
        }

        protected override int GetChoice()
        {
            // The Ready choice is named after the model's ready contact.
            cmbValue.Items[0] = clsAlsg.Parameters.nSamplerMode == (short)SamplerModel.HPLC ? "HPLC-Ready" : "GC-Ready";
            return clsAlsg.Parameters.nStartSignal;
        }

        protected override void SetChoice(int iChoice)
        {
            clsAlsg.Parameters.nStartSignal = (short)iChoice;
            clsAlsg.SetConfigStartSignal(0, 0, clsAlsg.Parameters.nStartSignal);
        }
    }
}
