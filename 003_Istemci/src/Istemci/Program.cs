/*
 * Console client that waits for a key press, sends two orders and then a confirmation through one
 * session-bound proxy built from the IstemciEndPoint configuration, and waits again before
 * exiting.
 */
using System;

namespace Istemci
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Sipariş vermek için tuşa basın...");
            Console.ReadLine();

            SiparisServisiClient siparisServisiClient = new SiparisServisiClient("IstemciEndPoint");
            // Session bazlı çalışacağımız için aynı channel üzerinden çağrıları yaparız
            siparisServisiClient.SiparisEkle(1);
            siparisServisiClient.SiparisEkle(4); 
            // The contract marks this operation as non-initiating, so it only works after a
            // SiparisEkle call has started the session.
            siparisServisiClient.SiparisleriOnayla(); // Burası Session'ı sonlandırır.

            Console.WriteLine("İşlemler tamamlandı...Çıkmak için bir tuşa basınız");
            Console.ReadLine();
        }
    }
}
