// Stand-in for the customer (MTiersSoap.ISMTiers) and commerce (MCommerceSoap.ISMCommerce) SOAP services:
// hosts, on 127.0.0.1, the operations OctaveInfo calls over a data file (see Data.cs), with WCF's BasicHttpBinding
// at http://127.0.0.1:<port>/MTiers and http://127.0.0.1:<port>/MCommerce.
// Run as a program: mono SoapServices.exe <port> <datafile>; or in-process: new SoapServices.Server(dataFile, port).Start().
using System;
using System.ServiceModel;
using System.Threading;

namespace SoapServices
{
    public class Server : IDisposable
    {
        private readonly ServiceHost _tiers;
        private readonly ServiceHost _commerce;

        public Server(string dataFile, int port)
        {
            var data = new Data(dataFile);
            string root = "http://127.0.0.1:" + port + "/";
            _tiers = new ServiceHost(new TiersService(data), new Uri(root + "MTiers"));
            _tiers.AddServiceEndpoint(typeof(ITiersService), new BasicHttpBinding(), "");
            _commerce = new ServiceHost(new CommerceService(data), new Uri(root + "MCommerce"));
            _commerce.AddServiceEndpoint(typeof(ICommerceService), new BasicHttpBinding(), "");
        }

        public Server Start()
        {
            OnOwnThread(() => { _tiers.Open(); _commerce.Open(); });
            return this;
        }

        public void Dispose()
        {
            OnOwnThread(() => { _tiers.Close(); _commerce.Close(); });
        }

        // Mono's ServiceHost leaves a completed transaction scope on the thread that opens and closes it, which breaks
        // later database calls of that thread in the host program: both are done on a thread of their own.
        private static void OnOwnThread(Action action)
        {
            Exception error = null;
            Thread thread = new Thread(() => { try { action(); } catch (Exception e) { error = e; } });
            thread.Start();
            thread.Join();
            if (error != null)
                throw error;
        }

        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: SoapServices.exe <port> <datafile>");
                Environment.Exit(2);
            }
            using (new Server(args[1], int.Parse(args[0])).Start())
            {
                Console.WriteLine("customer and commerce services on http://127.0.0.1:" + args[0] + "/MTiers and /MCommerce");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
