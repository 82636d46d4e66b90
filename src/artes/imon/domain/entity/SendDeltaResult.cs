/*
 * Holds a client object name paired with an integer code; both fields are public and writable.
 */
namespace com.daltenor.artes.imon.domain.entity {

	internal sealed class SendDeltaResult {
		public string clientObjectName = null;
		public int code;
		public SendDeltaResult(){}
		public SendDeltaResult(string _clientObjectName, int _code) {
			this.clientObjectName = _clientObjectName;
			this.code = _code;
		}
	}
}
