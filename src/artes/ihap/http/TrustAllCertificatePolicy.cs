/*
 * Implements the certificate policy callback: a server certificate is accepted only when the
 * reported problem code is zero, and any other code rejects it.
 */
using com.daltenor.util.logging;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace com.daltenor.artes.ihap.http
{
    internal class TrustAllCertificatePolicy : ICertificatePolicy

    {
        public bool CheckValidationResult(ServicePoint srvPoint, X509Certificate certificate, WebRequest request, int certificateProblem)
        {
            return certificateProblem == 0;
        }

    }
}
