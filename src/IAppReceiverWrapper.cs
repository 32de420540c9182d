/*
 * Declares the five Receiver operations that AppReceiverWrapper forwards, so code can depend on
 * this interface rather than on Receiver directly.
 */
namespace Dazzle.AppMonitor.Helper
{
    public interface IAppReceiverWrapper
    {
        void TrustAccount(string id, bool accept);

        void ConfigureCR(string URL, int option);

        void CancelConfigureCR();

        void SendNotificationToClients();

        void AllowSetForegroundWindow(int id);
    }
}
