// Stands in for the NFZ eWUŚ web services that 036_NfzeWUS (EWusManager, EWus3Manager) calls: the Auth
// service (login, logout) and the ServiceBroker's executeService/checkCWU, v2 and v3, as SOAP 1.1 over
// http://localhost:<port>/ (the paths in 036's app.config). Any credentials log in, except an empty
// password (authenticationError); the broker needs a session and token that login gave (sessionError,
// authTokenError). The patient check answers, in the request's namespace (status_cwu v2 or v3), from a
// register file that the stand-in is given: a line "PESEL;first name;surname;1 insured or 0 not" a person.
// A PESEL that is not in it is not in the register (status_cwu 0).
// Run on its own: mono Out/EwusServer.exe [port] [register file] (default 8091, no register); Enter stops it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace EwusServer
{
    public class Server : IDisposable
    {
        private static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace common = "http://xml.kamsoft.pl/ws/common";
        private static readonly XNamespace loginTypes = "http://xml.kamsoft.pl/ws/kaas/login_types";
        private static readonly XNamespace broker = "http://xml.kamsoft.pl/ws/broker";

        private readonly HttpListener _listener = new HttpListener();
        // session id -> token id of each logged-in session
        private readonly ConcurrentDictionary<string, string> _sessions = new ConcurrentDictionary<string, string>();
        // PESEL -> first name, surname, insurance status of each person in the register
        private readonly Dictionary<string, string[]> _register = new Dictionary<string, string[]>();

        public Server(int port, string register)
        {
            if (register != null)
                foreach (var line in File.ReadAllLines(register).Where(l => l.Trim().Length > 0))
                {
                    var fields = line.Split(';');
                    _register[fields[0].Trim()] = fields.Skip(1).Select(f => f.Trim()).ToArray();
                }
            _listener.Prefixes.Add("http://localhost:" + port + "/");
            _listener.Start();
            _listener.BeginGetContext(next, null);
        }

        private void next(IAsyncResult request)
        {
            HttpListenerContext context;
            try { context = _listener.EndGetContext(request); }
            catch (ObjectDisposedException) { return; }
            catch (HttpListenerException) { return; }
            _listener.BeginGetContext(next, null);
            answer(context);
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private class Fault : Exception
        {
            public readonly string Detail;
            public Fault(string detail, string message) : base(message) { Detail = detail; }
        }

        private void answer(HttpListenerContext context)
        {
            XElement envelope;
            try
            {
                var request = XDocument.Load(context.Request.InputStream).Root;
                var headers = request.Element(soap + "Header");
                var body = request.Element(soap + "Body").Elements().First();
                switch ((context.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"'))
                {
                    case "login": envelope = login(body); break;
                    case "logout": envelope = logout(id(headers, "session")); break;
                    case "executeService": envelope = executeService(id(headers, "session"), id(headers, "authToken"), body); break;
                    default: throw new Fault("serverError", "Nieznana operacja");
                }
                context.Response.StatusCode = 200;
            }
            catch (Exception e)
            {
                envelope = new XElement(soap + "Envelope", new XElement(soap + "Body", new XElement(soap + "Fault",
                    new XElement("faultcode", "soapenv:Server"), new XElement("faultstring", e.Message),
                    new XElement("detail", new XElement(common + ((e as Fault)?.Detail ?? "serverError"))))));
                envelope.Add(new XAttribute(XNamespace.Xmlns + "soapenv", soap));
                context.Response.StatusCode = 500;
            }
            var bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string id(XElement headers, string name)
        {
            var header = headers == null ? null : headers.Element(common + name);
            return header == null ? null : (string)header.Attribute("id");
        }

        private static XElement reply(XElement body, params XElement[] headers)
        {
            return new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", soap),
                new XElement(soap + "Header", headers), new XElement(soap + "Body", body));
        }

        private XElement login(XElement body)
        {
            var password = body.Descendants().FirstOrDefault(e => e.Name.LocalName == "password");
            if (password == null || password.Value.Length == 0)
                throw new Fault("authenticationError", "[001] Nieprawidłowy login lub hasło");
            var session = Guid.NewGuid().ToString("N");
            var token = Guid.NewGuid().ToString("N");
            _sessions[session] = token;
            return reply(new XElement(loginTypes + "loginReturn", "[000] Użytkownik został prawidłowo zalogowany."),
                new XElement(common + "session", new XAttribute("id", session)),
                new XElement(common + "authToken", new XAttribute("id", token)));
        }

        private XElement logout(string session)
        {
            string token;
            _sessions.TryRemove(session ?? string.Empty, out token);
            return reply(new XElement(loginTypes + "logoutReturn", "Wylogowany"));
        }

        private XElement executeService(string session, string token, XElement body)
        {
            string known;
            if (session == null || !_sessions.TryGetValue(session, out known))
                throw new Fault("sessionError", "Brak sesji");
            if (known != token)
                throw new Fault("authTokenError", "Nieprawidłowy token");

            var location = body.Element(broker + "location");
            var question = body.Element(broker + "payload").Element(broker + "textload").Elements().First();
            var ns = question.Name.Namespace;
            var pesel = question.Element(ns + "numer_pesel").Value.Trim();
            var now = DateTime.Now;
            string[] person;
            var valid = _register.TryGetValue(pesel, out person);
            var status = new XElement(ns + "status_cwu_odp",
                new XAttribute("id_operacji", Guid.NewGuid().ToString("N")),
                new XAttribute("data_czas_operacji", now.ToString("yyyy-MM-ddTHH:mm:ss.fff")),
                new XElement(ns + "status_cwu", valid ? "1" : "0"),
                new XElement(ns + "numer_pesel", pesel),
                new XElement(ns + "system_nfz", new XAttribute("nazwa", "eWUŚ"),
                    new XAttribute("wersja", (string)location.Element(broker + "version"))));
            if (valid)
                status.Add(new XElement(ns + "pacjent",
                    new XElement(ns + "data_waznosci_potwierdzenia", now.ToString("yyyy-MM-dd")),
                    new XElement(ns + "status_ubezp", person[2]),
                    new XElement(ns + "imie", person[0]),
                    new XElement(ns + "nazwisko", person[1])));
            return reply(new XElement(broker + "executeServiceReturn", location,
                new XElement(broker + "date", now.ToString("yyyy-MM-dd")),
                new XElement(broker + "payload", new XElement(broker + "textload", status))));
        }

        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 8091;
            using (new Server(port, args.Length > 1 ? args[1] : null))
            {
                Console.WriteLine("eWUŚ stand-in on http://localhost:" + port + "/ (Enter stops it)");
                Console.ReadLine();
            }
        }
    }
}
