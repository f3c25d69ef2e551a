/*
 * Hosts a COM ActiveX control in Windows Forms by fetching its interface into ocx in
 * AttachInterfaces, then connecting an event sink in CreateSink and disconnecting it in
 * DetachSink. The two public methods forward to ocx and throw InvalidActiveXStateException while
 * it is unset.
 */
namespace Axrtact
{
    [System.Windows.Forms.AxHost.ClsidAttribute("{6bea3cac-3d59-407d-ac06-bc19c13614e4}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class Axrtactctl : System.Windows.Forms.AxHost
    {
        private rtact._rtactctl ocx;
        private AxrtactctlEventMulticaster eventMulticaster;
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        public Axrtactctl() : base("6bea3cac-3d59-407d-ac06-bc19c13614e4")
        {
        }

        public virtual string Code(string myTitle, ref string keyLokCode)
        {
            // ocx stays null until AttachInterfaces succeeds, so calls made before the control
            // exists fail here.
            if ((object)ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Code", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            string result = ocx.Code(myTitle, ref keyLokCode);
            return result;
        }

        /// <summary>
        /// The day, month and year come back through the ref strings.
        /// </summary>
        public virtual bool GETEXPDATE(string myTitle, ref string expDay, ref string expMonth, ref string expYear)
        {
            if ((object)ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GETEXPDATE", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            bool result = ocx.GETEXPDATE(myTitle, ref expDay, ref expMonth, ref expYear);
            return result;
        }

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxrtactctlEventMulticaster(this);
                // Any exception is swallowed, so on failure cookie can stay null and no sink is
                // connected.
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(rtact.__rtactctl));
            }
            catch (System.Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie may be null; the resulting exception is swallowed
                // here as well.
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // A failed cast leaves ocx null, which both public methods then report as an
                // invalid state.
                ocx = (rtact._rtactctl)GetOcx();
            }
            catch (System.Exception)
            {
            }
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented __rtactctl interface, which the
    /// connection point expects.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxrtactctlEventMulticaster : rtact.__rtactctl
    {
        private Axrtactctl parent;

        public AxrtactctlEventMulticaster(Axrtactctl parent)
        {
            this.parent = parent;
        }
    }
}
