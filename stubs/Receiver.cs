// Stand-in for the receiver client's API, which is not in this repository: each call writes its
// name and its arguments as received to the console, and does nothing else.
using System;

/// <summary>
/// The static Receiver that AppReceiverWrapper calls.
/// </summary>
public static class Receiver
{
    public static void TrustAccount(string id, bool accept)
    {
        Console.WriteLine($"TrustAccount({id}, {accept})");
    }

    public static void ConfigureCR(string URL, int option)
    {
        Console.WriteLine($"ConfigureCR({URL}, {option})");
    }

    public static void CancelConfigureCR()
    {
        Console.WriteLine("CancelConfigureCR()");
    }

    public static void SendNotificationToClients()
    {
        Console.WriteLine("SendNotificationToClients()");
    }

    public static void AllowSetForegroundWindow(int id)
    {
        Console.WriteLine($"AllowSetForegroundWindow({id})");
    }
}
