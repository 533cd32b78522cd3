/*
 * Uses the stored ready-contact value directly as the list position, 0 for normally open and 1 for
 * normally closed, and passes a new choice to SetConfigReadyContact.
 */
using ALSG_IF;

namespace DravaTo
{
    /// <summary>
    /// Chooses the ready contact: normally open or normally closed.
    /// </summary>
    public class ConfigReadyContactForm : ConfigListForm
    {
        public ConfigReadyContactForm(Alsg Alsg)
            : base(Alsg, "Ready Contact", "Normally Open", "Normally Closed")
        {
        }

        protected override int GetChoice()
        {
            return clsAlsg.Parameters.nReadyContact;
        }

        protected override void SetChoice(int iChoice)
        {
            clsAlsg.Parameters.nReadyContact = (short)iChoice;
            // The first two arguments are always zero here; only the third carries the choice.
            clsAlsg.SetConfigReadyContact(0, 0, clsAlsg.Parameters.nReadyContact);
        }
    }
}
