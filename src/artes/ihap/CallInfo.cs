/*
 * Records one remote call: the target url and context, the remote host and port, the reflected
 * method with its arguments, and the thread that created the record. Each instance gets a
 * process-wide sequence number, and equality and hashing depend on that number alone, so two
 * records with identical contents are still unequal.
 */
namespace com.daltenor.artes.ihap {
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CallInfo {
        private static long counter;

        [System.NonSerialized]
        private long id;

        private string url;

        private string context;

        private string remoteHost;

        private int remotePort;

        private System.Reflection.MethodInfo method;

        private object[] args;

        private System.Threading.Thread thread;

        public CallInfo(string url, string context, string remoteHost, int remotePort, System.Reflection.MethodInfo method, object[] args) {
            // Locking on the type makes the increment atomic across threads, so ids start at 1 and
            // no two instances in the process share one.
            lock (typeof(CallInfo)) {
                this.id = ++counter;
            }
            this.url = url;
            this.context = context;
            this.remoteHost = remoteHost;
            this.remotePort = remotePort;
            this.method = method;
            this.args = args;
            this.thread = System.Threading.Thread.CurrentThread;
        }

        public long getId() {
            return id;
        }

        public object[] getArgs() {
            return args;
        }

        public System.Reflection.MethodInfo getMethod() {
            return method;
        }

        public string getUrl() {
            return url;
        }

        public string getContext() {
            return context;
        }

        public string getRemoteHost() {
            return remoteHost;
        }

        public int getRemotePort() {
            return remotePort;
        }

        public System.Threading.Thread getThread() {
            return thread;
        }

        /// <summary>
        /// Only the id is compared; the other fields play no part.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            } else if (GetType() != obj.GetType()) {
                return false;
            } else {
                CallInfo info = (CallInfo)(obj);
                if (this.id != info.id) {
                    return false;
                }
                return true;
            }
        }

        public override int GetHashCode() {
            int hash = 5;
            // Folds the 64-bit id into an int by XOR of its high and low halves; for id 1 the hash
            // is 19*5+1 = 96.
            hash = 19 * hash + (int)(id ^ (id >> 32));
            return hash;
        }
    }
}
