// Stand-in for the race management service (a server that can't be had here): hosts
// RaceMgmtService over basicHttpBinding at the address that App.config names.
using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using WelreBex.TalraDorRM;

namespace TalraDorServer
{
    public static class Program
    {
        public static void Main()
        {
            var host = Start(new RaceMgmtService(), new Uri(ConfigurationManager.AppSettings["Address"]));
            Console.WriteLine("TalraDor race management stand-in listening at " + host.BaseAddresses[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost Start(RaceMgmtService service, Uri address)
        {
            var host = new ServiceHost(service, address);
            host.AddServiceEndpoint(typeof(ITalraDorRaceMgmt), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }
    }
}
