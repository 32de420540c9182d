/*
 * Checks each AppReceiverWrapper member by capturing the line the static Receiver prints for the
 * call. Every test goes through Call, which sends Console.Out to a StringWriter during the call,
 * restores it, and returns the trimmed text for comparison.
 */
using System;
using System.IO;
using Xunit;

namespace Dazzle.AppMonitor.Helper.Tests
{
    /// <summary>
    /// One test a job: the call goes through AppReceiverWrapper as IAppReceiverWrapper, and the
    /// stand-in Receiver's console line shows which member got which arguments.
    /// </summary>
    public class AppReceiverWrapperTests
    {
        private static string Call(Action<IAppReceiverWrapper> call)
        {
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                call(new AppReceiverWrapper());
            }
            finally
            {
                // Restoring in finally means a throwing call cannot leave later console output
                // redirected into this writer.
                Console.SetOut(console);
            }
            // TrimEnd removes the newline that WriteLine appends, so expected strings carry none.
            return output.ToString().TrimEnd();
        }

        [Fact]
        public void TrustAccount()
        {
            // The bool is printed by its ToString, which gives "False" with a capital F.
            Assert.Equal("TrustAccount(alice, False)", Call(r => r.TrustAccount("alice", false)));
        }

        [Fact]
        public void ConfigureCR()
        {
            Assert.Equal("ConfigureCR(http://localhost/cr, 7)", Call(r => r.ConfigureCR("http://localhost/cr", 7)));
        }

        [Fact]
        public void CancelConfigureCR()
        {
            Assert.Equal("CancelConfigureCR()", Call(r => r.CancelConfigureCR()));
        }

        [Fact]
        public void SendNotificationToClients()
        {
            Assert.Equal("SendNotificationToClients()", Call(r => r.SendNotificationToClients()));
        }

        [Fact]
        public void AllowSetForegroundWindow()
        {
            Assert.Equal("AllowSetForegroundWindow(-1)", Call(r => r.AllowSetForegroundWindow(-1)));
        }
    }
}
