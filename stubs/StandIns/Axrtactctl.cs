// Stands in for Axrtact.Axrtactctl, the licence ActiveX control that Axrtact wraps (Mono has no
// ActiveX, see README). No licence exists here, so it always refuses: Code gives back "" and leaves
// keyLokCode as it is, GETEXPDATE gives back false and leaves the date as it is. No key, setting or
// date lets it pass. Only the members the program calls are here.
using System.ComponentModel;
using System.Windows.Forms;

namespace Axrtact
{
    public class Axrtactctl : Control, ISupportInitialize
    {
        /// <summary>
        /// Kept for the designer code; the stand-in reads nothing from it.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public virtual string Code(string myTitle, ref string keyLokCode)
        {
            return "";
        }

        public virtual bool GETEXPDATE(string myTitle, ref string expDay, ref string expMonth, ref string expYear)
        {
            return false;
        }
    }
}
