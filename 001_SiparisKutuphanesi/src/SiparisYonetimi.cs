using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace SiparisKutuphanesi
{
    /// <summary>
    /// PerSession keeps one instance per client session, so the orders collected between calls
    /// live on this object until the session closes.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession)]
    public class SiparisYonetimi : ISiparisYonetimi
    {
        private readonly List<int> siparisler = new List<int>();

        public void SiparisEkle(int siparisNo)
        {
            siparisler.Add(siparisNo);
        }

        public void SiparisleriOnayla()
        {
            Console.WriteLine("Onaylanan siparişler: " + string.Join(", ", siparisler));
        }
    }
}
