/*
 * Certificate policy for web requests that accepts a server certificate only when the reported
 * problem code is zero.
 */
using System.Net;

namespace EVDARIA.Base
{
	public class TrustAllCertificatePolicy : System.Net.ICertificatePolicy {
		public TrustAllCertificatePolicy() {}
		public bool CheckValidationResult
			( ServicePoint sp
			,  System.Security.Cryptography.X509Certificates.X509Certificate cert
			, WebRequest req,         int problem) {
			return problem == 0;
		}
	}
}
