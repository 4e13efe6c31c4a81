// Stand-in for the single sign-on service's WebSSOService: SOAP 1.1 over HTTPS with a client certificate, on 127.0.0.1.
// It issues sign-on and registration attempts, plays the user's sign-on page (SignOn and Cancel, or a GET on the
// RedirectUri it issued), and opens, extends and ends the sessions it issued. Everything is kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace WebSSOService
{
    /// <summary>
    /// Simulates the sign-on service in memory, with one lock around all state. A background thread
    /// accepts each TCP connection and hands it to a pool worker. The worker does the TLS handshake
    /// and serves requests in turn until the client closes or sends "Connection: close". A GET
    /// plays the user's page: it completes an attempt and redirects with a ResultId. Any other
    /// request needs a client certificate, whose hash names the participant, and is parsed as SOAP
    /// and dispatched by operation name. A flow runs Start*Attempt, then the page, then
    /// End*Attempt, which takes each result only once. An expired session is dropped when it is
    /// next looked up, and removing a session's last participant ends it.
    /// </summary>
    public class WebSSOServer : IDisposable
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Sso = "http://sso.sage.com";

        class Account { public Guid Id; public string EmailAddress, DisplayName; }

        class Attempt
        {
            public string Kind; // SignOn, NewUserRegistration or ExistingUserRegistration
            public string SuccessUri, FailureUri, Culture;
            public bool CancelAllowed, SignOnAfterSuccess;
            public Guid? ExpectedUserIdentity;
        }

        class Result
        {
            public Attempt Attempt;
            public string Reason; // null when the user signed on or registered
            public Guid? IdentityId;
            public string EmailAddress, DisplayName;
            public Session Session; // the session opened for the user, if any
        }

        class Session
        {
            public Guid Id, IdentityId;
            public string EmailAddress, DisplayName;
            public DateTime Expiry;
            public HashSet<string> Participants = new HashSet<string>(); // client certificates of the applications in it
        }

        readonly X509Certificate2 _certificate;
        readonly TcpListener _listener;
        readonly object _lock = new object();
        readonly Dictionary<string, Account> _accounts = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<Guid, Attempt> _attempts = new Dictionary<Guid, Attempt>();
        readonly Dictionary<Guid, Result> _results = new Dictionary<Guid, Result>();
        readonly Dictionary<Guid, Session> _sessions = new Dictionary<Guid, Session>();
        readonly Dictionary<string, Guid> _tokens = new Dictionary<string, Guid>(); // user authentication token -> session

        /// <summary>How long a new session lasts.</summary>
        public TimeSpan SessionLength { get; set; } = TimeSpan.FromMinutes(20);

        public WebSSOServer(X509Certificate2 certificate, int port)
        {
            _certificate = certificate;
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;
        public string Url => "https://127.0.0.1:" + Port + "/SSO/WebSSOService";

        public void Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = _listener.AcceptTcpClient(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Stop();
        }

        #region the user's part, on the page of the RedirectUri

        /// <summary>Registers an account, as if done earlier; returns its identity.</summary>
        public Guid AddAccount(string emailAddress, string displayName)
        {
            lock (_lock)
            {
                Account account = new Account { Id = Guid.NewGuid(), EmailAddress = emailAddress, DisplayName = displayName };
                _accounts.Add(emailAddress, account);
                return account.Id;
            }
        }

        /// <summary>
        /// The user signs on (or registers) with this account on the attempt's page.
        /// Returns the ResultId that the browser brings back to the success or failure URI.
        /// </summary>
        public Guid SignOn(Guid attemptId, string emailAddress, string displayName)
        {
            lock (_lock)
            {
                Attempt attempt = FindAttempt(attemptId);
                _accounts.TryGetValue(emailAddress, out Account account);
                string reason = null;
                if (attempt.Kind == "SignOn" && account == null) reason = "UnknownAccount";
                else if (attempt.Kind == "NewUserRegistration" && account != null) reason = "AccountAlreadyRegistered";
                else if (attempt.Kind == "ExistingUserRegistration" && account == null) reason = "SignOnFailed";
                else if (attempt.ExpectedUserIdentity != null && attempt.ExpectedUserIdentity != account.Id) reason = "UnexpectedUserAccount";

                if (reason == null && account == null)
                {
                    account = new Account { Id = Guid.NewGuid(), EmailAddress = emailAddress, DisplayName = displayName };
                    _accounts.Add(emailAddress, account);
                }
                Result result = new Result { Reason = reason, IdentityId = account?.Id, EmailAddress = emailAddress, DisplayName = account?.DisplayName ?? displayName };
                if (reason == null && (attempt.Kind != "NewUserRegistration" || attempt.SignOnAfterSuccess))
                {
                    result.Session = new Session { Id = Guid.NewGuid(), IdentityId = account.Id, EmailAddress = account.EmailAddress, DisplayName = account.DisplayName, Expiry = DateTime.UtcNow + SessionLength };
                    _sessions.Add(result.Session.Id, result.Session);
                }
                return Complete(attemptId, result);
            }
        }

        /// <summary>The user cancels the attempt on its page. Returns the ResultId brought back to the failure URI.</summary>
        public Guid Cancel(Guid attemptId)
        {
            lock (_lock)
            {
                Attempt attempt = FindAttempt(attemptId);
                if (!attempt.CancelAllowed)
                {
                    throw new InvalidOperationException("The attempt cannot be cancelled.");
                }
                return Complete(attemptId, new Result { Reason = attempt.Kind == "SignOn" ? "SignOnCancelled" : "RegistrationCancelled" });
            }
        }

        /// <summary>Expiry (UTC) of a session, or null when it has ended or was never opened.</summary>
        public DateTime? SessionExpiry(Guid sessionId)
        {
            lock (_lock)
            {
                return LiveSession(sessionId)?.Expiry;
            }
        }

        Attempt FindAttempt(Guid attemptId)
        {
            if (!_attempts.TryGetValue(attemptId, out Attempt attempt))
            {
                throw new ArgumentException("No attempt " + attemptId + " is in progress.");
            }
            return attempt;
        }

        Guid Complete(Guid attemptId, Result result)
        {
            result.Attempt = _attempts[attemptId];
            _attempts.Remove(attemptId);
            Guid resultId = Guid.NewGuid();
            _results.Add(resultId, result);
            return resultId;
        }

        string RedirectTo(Guid resultId)
        {
            Result result = _results[resultId];
            string uri = result.Reason == null ? result.Attempt.SuccessUri : result.Attempt.FailureUri;
            return uri + (uri.Contains("?") ? "&" : "?") + "ResultId=" + resultId;
        }

        #endregion

        #region the web service

        object[] Call(string operation, XElement request, string participant)
        {
            switch (operation)
            {
                case "StartSignOnAttempt":
                {
                    Guid id = StartAttempt("SignOn", request);
                    string redirect = "https://127.0.0.1:" + Port + "/SSO/SignOn/" + id;
                    // a user already signed in elsewhere joins that session at once
                    string token = Value(request, "SSOAuthorisation");
                    if (token != null && _tokens.TryGetValue(token, out Guid sessionId) && LiveSession(sessionId) is Session session)
                    {
                        redirect = RedirectTo(Complete(id, new Result { IdentityId = session.IdentityId, EmailAddress = session.EmailAddress, DisplayName = session.DisplayName, Session = session }));
                    }
                    return new object[] { new XElement(Sso + "SignOnAttemptId", id), new XElement(Sso + "RedirectUri", redirect) };
                }
                case "StartNewUserRegistrationAttempt":
                case "StartExistingUserRegistrationAttempt":
                {
                    string kind = operation.Substring(5, operation.Length - 12);
                    Guid id = StartAttempt(kind, request);
                    return new object[] { new XElement(Sso + "RegistrationAttemptId", id), new XElement(Sso + "RedirectUri", "https://127.0.0.1:" + Port + "/SSO/" + kind + "/" + id) };
                }
                case "EndSignOnAttempt":
                {
                    Result result = TakeResult(request, "SignOn") ?? new Result { Reason = "SignOnAttemptNotFound" };
                    return new object[] { result.Session != null ? Success(result.Session, participant) : Failed("FailedResult", result), Culture(result) };
                }
                case "EndNewUserRegistrationAttempt":
                case "EndExistingUserRegistrationAttempt":
                {
                    Result result = TakeResult(request, operation.Substring(3, operation.Length - 10)) ?? new Result { Reason = "RegistrationAttemptNotFound" };
                    object item = result.Reason != null ? Failed("RegistrationFailedResult", result) : new XElement(Sso + "RegistrationSuccessResult",
                        new XElement(Sso + "EmailAddress", result.EmailAddress),
                        new XElement(Sso + "UserSignedOn", result.Session != null),
                        result.Session != null ? Success(result.Session, participant) : null);
                    return new object[] { item, Culture(result) };
                }
                case "SessionExtend":
                {
                    Session session = RequestedSession(request);
                    string expiry = Value(request, "SessionExpiry");
                    session.Expiry = expiry != null ? XmlConvert.ToDateTime(expiry, XmlDateTimeSerializationMode.Utc) : DateTime.UtcNow + SessionLength;
                    return new object[] { new XElement(Sso + "UserAuthenticationToken", IssueToken(session)) };
                }
                case "SessionSignOff":
                    End(RequestedSession(request));
                    return new object[0];
                case "SessionRemoveParticipant":
                {
                    Session session = RequestedSession(request);
                    if (!session.Participants.Remove(participant))
                    {
                        throw new InvalidOperationException("The caller does not participate in session " + session.Id + ".");
                    }
                    if (session.Participants.Count == 0)
                    {
                        End(session);
                    }
                    return new object[0];
                }
                default:
                    throw new InvalidOperationException("Unknown operation " + operation + ".");
            }
        }

        Guid StartAttempt(string kind, XElement request)
        {
            string expected = Value(request, "ExpectedUserIdentity");
            Attempt attempt = new Attempt
            {
                Kind = kind,
                SuccessUri = Value(request, "SuccessUri"),
                FailureUri = Value(request, "FailureUri"),
                Culture = Value(request, "Culture"),
                CancelAllowed = Value(request, "CancelAllowed") is string cancel && XmlConvert.ToBoolean(cancel),
                SignOnAfterSuccess = Value(request, "SignOnAfterSuccess") is string signOn && XmlConvert.ToBoolean(signOn),
                ExpectedUserIdentity = expected != null ? new Guid(expected) : (Guid?)null
            };
            Guid id = Guid.NewGuid();
            _attempts.Add(id, attempt);
            return id;
        }

        Result TakeResult(XElement request, string kind)
        {
            Guid resultId = new Guid(Value(request, "ResultId"));
            if (!_results.TryGetValue(resultId, out Result result) || result.Attempt.Kind != kind)
            {
                return null;
            }
            _results.Remove(resultId);
            return result;
        }

        XElement Success(Session session, string participant)
        {
            session.Participants.Add(participant);
            return new XElement(Sso + "SuccessResult",
                new XElement(Sso + "SessionId", session.Id),
                new XElement(Sso + "SessionExpiry", XmlConvert.ToString(session.Expiry, XmlDateTimeSerializationMode.Utc)),
                new XElement(Sso + "IdentityId", session.IdentityId),
                new XElement(Sso + "EmailAddress", session.EmailAddress),
                new XElement(Sso + "DisplayName", session.DisplayName),
                new XElement(Sso + "UserAuthenticationToken", IssueToken(session)));
        }

        static XElement Failed(string name, Result result)
        {
            if (name == "RegistrationFailedResult")
            {
                return new XElement(Sso + name, new XElement(Sso + "Reason", result.Reason));
            }
            return new XElement(Sso + name,
                new XElement(Sso + "Reason", result.Reason),
                result.IdentityId != null ? new XElement(Sso + "IdentityId", result.IdentityId) : null,
                result.EmailAddress != null ? new XElement(Sso + "EmailAddress", result.EmailAddress) : null,
                result.DisplayName != null ? new XElement(Sso + "DisplayName", result.DisplayName) : null);
        }

        static XElement Culture(Result result)
        {
            return result.Attempt?.Culture != null ? new XElement(Sso + "Culture", result.Attempt.Culture) : null;
        }

        /// <summary>A token naming the user and the session, as the service's AuthenticationToken does, in base 64.</summary>
        string IssueToken(Session session)
        {
            XElement token = new XElement(Sso + "AuthenticationToken",
                new XElement(Sso + "EmailAddress", session.EmailAddress),
                new XElement(Sso + "IdentityId", session.IdentityId),
                new XElement(Sso + "SessionId", session.Id),
                new XElement(Sso + "TokenId", Guid.NewGuid()));
            string text = Convert.ToBase64String(Encoding.UTF8.GetBytes(token.ToString(SaveOptions.DisableFormatting)));
            _tokens.Add(text, session.Id);
            return text;
        }

        Session RequestedSession(XElement request)
        {
            Guid id = new Guid(Value(request, "SessionId"));
            return LiveSession(id) ?? throw new InvalidOperationException("Session " + id + " was not found or has ended.");
        }

        Session LiveSession(Guid id)
        {
            if (!_sessions.TryGetValue(id, out Session session))
            {
                return null;
            }
            if (session.Expiry <= DateTime.UtcNow)
            {
                End(session);
                return null;
            }
            return session;
        }

        void End(Session session)
        {
            _sessions.Remove(session.Id);
            foreach (string token in _tokens.Where(t => t.Value == session.Id).Select(t => t.Key).ToList())
            {
                _tokens.Remove(token);
            }
        }

        static string Value(XElement request, string name)
        {
            return (string)request.Element(Sso + name);
        }

        #endregion

        #region HTTP/1.1 over TLS

        void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (SslStream ssl = new SslStream(client.GetStream(), false, (sender, certificate, chain, errors) => true))
                {
                    // the client certificate is asked for; the web service refuses calls made without one
                    ssl.AuthenticateAsServer(_certificate, true, SslProtocols.Tls12, false);
                    string participant = ssl.RemoteCertificate?.GetCertHashString();
                    while (ServeRequest(ssl, participant)) { }
                }
            }
            catch (Exception) { } // connection closed or handshake refused
        }

        bool ServeRequest(Stream stream, string participant)
        {
            string line = ReadLine(stream);
            if (string.IsNullOrEmpty(line))
            {
                return false;
            }
            string[] requestLine = line.Split(' ');
            Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (string header = ReadLine(stream); !string.IsNullOrEmpty(header); header = ReadLine(stream))
            {
                int colon = header.IndexOf(':');
                headers[header.Substring(0, colon).Trim()] = header.Substring(colon + 1).Trim();
            }
            if (headers.TryGetValue("Expect", out string expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
            {
                Write(stream, "HTTP/1.1 100 Continue\r\n\r\n", null);
            }
            byte[] body = new byte[headers.TryGetValue("Content-Length", out string length) ? int.Parse(length) : 0];
            for (int read = 0, n; read < body.Length; read += n)
            {
                if ((n = stream.Read(body, read, body.Length - read)) <= 0)
                {
                    return false;
                }
            }

            if (requestLine[0] == "GET")
            {
                Page(stream, requestLine[1]);
            }
            else if (participant == null)
            {
                Respond(stream, "403 Forbidden", "text/plain", "A client certificate is required.");
            }
            else
            {
                Soap11(stream, body, participant);
            }
            return !(headers.TryGetValue("Connection", out string connection) && connection.Equals("close", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The page of a RedirectUri: ?EmailAddress=...&amp;DisplayName=... signs on, anything else cancels.</summary>
        void Page(Stream stream, string target)
        {
            string[] parts = target.Split('?');
            Dictionary<string, string> query = (parts.Length > 1 ? parts[1] : "").Split('&').Where(p => p.Contains("="))
                .ToDictionary(p => Uri.UnescapeDataString(p.Substring(0, p.IndexOf('='))), p => Uri.UnescapeDataString(p.Substring(p.IndexOf('=') + 1).Replace('+', ' ')));
            try
            {
                Guid attemptId = new Guid(parts[0].Substring(parts[0].LastIndexOf('/') + 1));
                Guid resultId = query.TryGetValue("EmailAddress", out string email)
                    ? SignOn(attemptId, email, query.TryGetValue("DisplayName", out string name) ? name : email)
                    : Cancel(attemptId);
                string location;
                lock (_lock)
                {
                    location = RedirectTo(resultId);
                }
                Write(stream, "HTTP/1.1 302 Found\r\nLocation: " + location + "\r\nContent-Length: 0\r\n\r\n", null);
            }
            catch (Exception ex)
            {
                Respond(stream, "404 Not Found", "text/plain", ex.Message);
            }
        }

        void Soap11(Stream stream, byte[] body, string participant)
        {
            XElement content;
            string status = "200 OK";
            try
            {
                XElement operation = XDocument.Parse(Encoding.UTF8.GetString(body)).Root.Element(Soap + "Body").Elements().First();
                string name = operation.Name.LocalName;
                object[] result;
                lock (_lock)
                {
                    result = Call(name, operation.Elements().FirstOrDefault() ?? new XElement("request"), participant);
                }
                content = new XElement(Sso + (name + "Response"), new XElement(Sso + (name + "Result"), result));
            }
            catch (Exception ex)
            {
                status = "500 Internal Server Error";
                content = new XElement(Soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", ex.Message));
            }
            XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap.NamespaceName), new XElement(Soap + "Body", content));
            Respond(stream, status, "text/xml; charset=utf-8", envelope.ToString(SaveOptions.DisableFormatting));
        }

        static void Respond(Stream stream, string status, string contentType, string text)
        {
            byte[] body = Encoding.UTF8.GetBytes(text);
            Write(stream, "HTTP/1.1 " + status + "\r\nContent-Type: " + contentType + "\r\nContent-Length: " + body.Length + "\r\n\r\n", body);
        }

        static void Write(Stream stream, string head, byte[] body)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(head);
            stream.Write(bytes, 0, bytes.Length);
            if (body != null)
            {
                stream.Write(body, 0, body.Length);
            }
            stream.Flush();
        }

        static string ReadLine(Stream stream)
        {
            StringBuilder line = new StringBuilder();
            for (int b = stream.ReadByte(); b != '\n'; b = stream.ReadByte())
            {
                if (b < 0)
                {
                    return line.Length > 0 ? line.ToString() : null;
                }
                if (b != '\r')
                {
                    line.Append((char)b);
                }
            }
            return line.ToString();
        }

        #endregion
    }
}
