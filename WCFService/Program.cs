/*
 * Hosts Service1 over a basic HTTP binding at a fixed local address until Enter is pressed;
 * leaving the using block then disposes the host, which closes it.
 */
using System;
using System.ServiceModel;

namespace WCFService
{
    public class Program
    {
        public static void Main()
        {
            using (ServiceHost host = new ServiceHost(typeof(Service1), new Uri("http://localhost:8080/Service1")))
            {
                host.AddServiceEndpoint(typeof(IService1), new BasicHttpBinding(), "");
                host.Open();
                Console.WriteLine("Service1 listens at http://localhost:8080/Service1; press Enter to stop.");
                Console.ReadLine();
            }
        }
    }
}
