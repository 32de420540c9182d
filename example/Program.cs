namespace Dazzle.AppMonitor.Helper.Example
{
    /// <summary>
    /// Usage: Example ACCOUNT ACCEPT URL OPTION PROCESSID. Makes the five calls once each through
    /// IAppReceiverWrapper with the arguments as given.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            IAppReceiverWrapper receiver = new AppReceiverWrapper();
            receiver.TrustAccount(args[0], bool.Parse(args[1]));
            receiver.ConfigureCR(args[2], int.Parse(args[3]));
            receiver.CancelConfigureCR();
            receiver.SendNotificationToClients();
            receiver.AllowSetForegroundWindow(int.Parse(args[4]));
        }
    }
}
