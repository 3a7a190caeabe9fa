/*
 * Defines a session-based service contract in which a client adds order numbers one call at a time
 * and then confirms them, which ends the session.
 */
using System.ServiceModel;

namespace SiparisKutuphanesi
{
    /// <summary>
    /// Required sessions need a binding that supports sessions, so all of one client's calls share
    /// the session.
    /// </summary>
    [ServiceContract(Name ="Siparis Servisi",
                     Namespace ="http://www.siparis.example/SiparisServisi",
                     SessionMode =SessionMode.Required)]
    public interface ISiparisYonetimi
    {
        /// <summary>
        /// This call may open a session, and it may also be repeated within one.
        /// </summary>
        [OperationContract(IsInitiating = true,
                           Action = "http://www.siparis.example/SiparisServisi/Siparis_x0020_Servisi/SiparisEkle",
                           ReplyAction = "http://www.siparis.example/SiparisServisi/Siparis_x0020_Servisi/SiparisEkleResponse")]
        void SiparisEkle(int siparisNo);

        /// <summary>
        /// This call cannot come first, and it closes the session once it returns.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = true,
                           Action = "http://www.siparis.example/SiparisServisi/Siparis_x0020_Servisi/SiparisleriOnayla",
                           ReplyAction = "http://www.siparis.example/SiparisServisi/Siparis_x0020_Servisi/SiparisleriOnaylaResponse")]
        void SiparisleriOnayla();
    }
}
