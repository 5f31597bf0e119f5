using ConsoleG.Network;
using Xunit;

namespace CreativeSmProForwordCAI.Tests
{
    /// <summary>
    /// Tests of the certificate that Main prints.
    /// </summary>
    public class ServerInsTests
    {
        /// <summary>
        /// A record built as Main builds it gives a certificate that holds each value entered.
        /// </summary>
        [Fact]
        public void MakeOneHoldsEachValueEntered()
        {
            ServerIns ins = new ServerIns();
            ins.CAIIndex = "c7";
            ins.UserIndex = "i1";
            ServerUserControl uc = new ServerUserControl();
            uc.UserName = "bob";
            uc.User = "42";
            uc.Passworld = "pw";
            ins.UserFA = uc;

            string certificate = ins.MakeOne();

            foreach (string value in new[] { "\"c7\"", "\"i1\"", "\"bob\"", "\"42\"", "\"pw\"" })
            {
                Assert.Contains(value, certificate);
            }
        }
    }
}
