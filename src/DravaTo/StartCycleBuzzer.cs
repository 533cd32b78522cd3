using ALSG_IF;

namespace DravaTo
{
    /// <summary>
    /// Turns the buzzer at the start of a cycle on or off.
    /// </summary>
    public class StartCycleBuzzer : ConfigListForm
    {
        public StartCycleBuzzer(Alsg Alsg)
            : base(Alsg, "Start Cycle Buzzer", "ON", "OFF")
        {
        }

        protected override int GetChoice()
        {
            return clsAlsg.Parameters.nCycleStartBuzzer == 1 ? 0 : 1;
        }

        protected override void SetChoice(int iChoice)
        {
            clsAlsg.Parameters.nCycleStartBuzzer = (short)(iChoice == 0 ? 1 : 0);
            clsAlsg.SetConfigStartCycleBuzzer(clsAlsg.Parameters.nCycleStartBuzzer);
        }
    }
}
