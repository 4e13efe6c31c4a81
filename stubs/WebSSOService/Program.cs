// Stand-in for the single sign-on service's WebSSOService, run as a program:
//   mono WebSSOService.exe <port> <server certificate .pfx> [<password>]
// It serves https://127.0.0.1:<port>/SSO/WebSSOService until it is stopped.
using System;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace WebSSOService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            WebSSOServer server = new WebSSOServer(new X509Certificate2(args[1], args.Length > 2 ? args[2] : ""), int.Parse(args[0]));
            server.Start();
            Console.WriteLine(server.Url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
