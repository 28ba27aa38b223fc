/*
 * Runs the VAT number check against a local stub server on a free loopback port, which answers
 * from a register file beside the test binaries. A listed number comes back valid with the
 * company's name and address fields. An unlisted one comes back invalid with no company name.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using StandardHelper.Helper;
using Vies;
using Xunit;

namespace Common.Tests
{
    public class VatNumberTests
    {
        [Fact]
        public void VatNumberIsCheckedAgainstTheViesStandIn()
        {
            // Port 0 lets the system pick a free port; stopping the listener frees it so the stub
            // can bind it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (var vies = new ViesStub("127.0.0.1", port, Path.Combine(AppContext.BaseDirectory, "register.txt")))
            {
                // The service URL is a static setting, so it applies to every BusinessHelper call
                // in the process from here on.
                BusinessHelper.ViesServiceUrl = vies.Url;

                var known = BusinessHelper.ValidateVatNumber("01234567890", "IT");
                Assert.True(known.Valid);
                Assert.Equal("ROSSI ALIMENTARI S.R.L.", known.Society);
                Assert.Equal("VIA ROMA 12", known.Address);
                Assert.Equal("20099", known.PostalCode);
                Assert.Equal("SESTO SAN GIOVANNI", known.City);
                Assert.Equal("MI", known.Province);

                var unknown = BusinessHelper.ValidateVatNumber("99999999999", "IT");
                // An unlisted number is invalid and its Society stays null.
                Assert.False(unknown.Valid);
                Assert.Null(unknown.Society);
            }
        }
    }
}
