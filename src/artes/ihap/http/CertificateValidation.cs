/*
 * Adds a handler to the process-wide ServicePointManager callback that accepts a server
 * certificate only when TLS reported no policy errors; each call adds one more handler.
 */
namespace com.daltenor.artes.ihap.http {
    internal class CertificateValidation {
        public static void activateValidation() {
            System.Net.ServicePointManager.ServerCertificateValidationCallback += delegate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) {
                return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
            };
        }
    }
}
