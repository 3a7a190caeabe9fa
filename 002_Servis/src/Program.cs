/*
 * Hosts the SiparisYonetimi service through WCF, prints the host state, waits for Enter, then
 * closes the host.
 */
using System;
using System.ServiceModel;
using SiparisKutuphanesi;

namespace Servis
{
    class Program
    {
        static void Main(string[] args)
        {
            ServiceHost host = new ServiceHost(typeof(SiparisYonetimi));
            host.Open();
            Console.WriteLine(host.State.ToString());

            Console.WriteLine("Kapatmak için bir tuşa basınız");
            Console.ReadLine();

            // Close is skipped unless the host is still Opened, such as after a fault.
            if (host.State == CommunicationState.Opened)
                host.Close();
        }
    }
}
