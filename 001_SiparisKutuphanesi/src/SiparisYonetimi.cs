using System.ServiceModel;

namespace SiparisKutuphanesi
{
    /// <summary>
    /// PerSession keeps one instance per client session, so any orders collected between calls
    /// would live on this object until the session closes.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession)]
    public class SiparisYonetimi : ISiparisYonetimi
    {
        public void SiparisEkle(int siparisNo)
        {
        }

        public void SiparisleriOnayla()
        {
        }
    }
}
