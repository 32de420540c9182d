/*
 * Implements IAppReceiverWrapper by passing each call, with its arguments unchanged, to the
 * same-named member of Receiver, so callers can depend on the interface.
 */
namespace Dazzle.AppMonitor.Helper
{
    public class AppReceiverWrapper : IAppReceiverWrapper
    {
        public void TrustAccount(string id, bool accept)
        {
            Receiver.TrustAccount(id, accept);
        }

        /// <summary>
        /// The URL and option go to Receiver as given, with no checks here; CancelConfigureCR is
        /// the matching pass-through.
        /// </summary>
        public void ConfigureCR(string URL, int option)
        {
            Receiver.ConfigureCR(URL, option);
        }

        public void SendNotificationToClients()
        {
            Receiver.SendNotificationToClients();
        }

        public void AllowSetForegroundWindow(int id)
        {
            Receiver.AllowSetForegroundWindow(id);
        }

        public void CancelConfigureCR()
        {
            Receiver.CancelConfigureCR();
        }
    }
}
