// Stand-in for the EU's VIES checkVat SOAP service, which these machines can't reach. It answers
// the envelope that BusinessHelper.ValidateVatNumber posts (countryCode and vatNumber in the
// checkVat types namespace) from its own small register, register.txt: valid with the name and
// the two address lines ("street", "postcode city... province") for a registered number, valid
// false for any other. It listens on the loopback address and port it is given.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace Vies
{
    public sealed class ViesStub : IDisposable
    {
        const string TypesNamespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types";

        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, string[]> register;

        /// <summary>Address to give BusinessHelper.ViesServiceUrl.</summary>
        public string Url { get; }

        public ViesStub(string address, int port, string registerPath)
        {
            register = File.ReadLines(registerPath)
                .Where(line => line.Trim().Length > 0 && !line.StartsWith("#"))
                .Select(line => line.Split(';'))
                .ToDictionary(fields => fields[0] + fields[1]);
            Url = $"http://{address}:{port}/taxation_customs/vies/services/checkVatService";
            listener.Prefixes.Add($"http://{address}:{port}/");
            listener.Start();
            Task.Run(Serve);
        }

        async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                byte[] reply;
                try
                {
                    string body;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                    reply = Encoding.UTF8.GetBytes(Answer(body));
                    context.Response.ContentType = "text/xml; charset=utf-8";
                }
                catch (XmlException)
                {
                    context.Response.StatusCode = 400;
                    reply = Array.Empty<byte>();
                }
                await context.Response.OutputStream.WriteAsync(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        string Answer(string request)
        {
            var xml = new XmlDocument { XmlResolver = null };
            xml.LoadXml(request);
            var country = xml.SelectSingleNode("//*[local-name()='countryCode']")?.InnerText.Trim() ?? "";
            var number = xml.SelectSingleNode("//*[local-name()='vatNumber']")?.InnerText.Trim() ?? "";
            // Any country code, even a missing one, is simply looked up, and a miss is answered
            // with valid false. The VIES service instead returns an INVALID_INPUT fault for a
            // country code it doesn't serve or an empty VAT number.
            var found = register.TryGetValue(country + number, out var company);
            var name = found ? company[2] : "---";
            var address = found ? company[3] + "\n" + company[4] : "---";
            return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + $"<checkVatResponse xmlns=\"{TypesNamespace}\"><countryCode>{SecurityElement.Escape(country)}</countryCode><vatNumber>{SecurityElement.Escape(number)}</vatNumber>"
                + $"<requestDate>{DateTime.Today:yyyy-MM-dd}</requestDate><valid>{(found ? "true" : "false")}</valid>"
                + $"<name>{SecurityElement.Escape(name)}</name><address>{SecurityElement.Escape(address)}</address></checkVatResponse></soap:Body></soap:Envelope>";
        }

        public void Dispose() => listener.Close();

        static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 8089;
            var address = args.Length > 1 ? args[1] : "127.0.0.1";
            using (var stub = new ViesStub(address, port, Path.Combine(AppContext.BaseDirectory, "register.txt")))
            {
                var stop = new ManualResetEventSlim();
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                Console.WriteLine($"VIES stand-in at {stub.Url}; Ctrl+C stops it.");
                stop.Wait();
            }
        }
    }
}
