/*
 * Attribute for classes, methods or fields, applied at most once and not inherited, carrying one
 * flag that reset() reports; the flag is false unless the bool constructor sets it.
 */
namespace com.daltenor.artes.ihap {
    [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Method | System.AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AuthToken : System.Attribute {
        private bool _reset = false;
        public AuthToken() {
        }

        public AuthToken(bool reset) {
            this._reset = reset;
        }

        public bool reset() {
            return this._reset;
        }
    }
}
