/*
 * Defines a fixed set of open-type descriptors named by Java class names and maps each one to the
 * CLR value type it accepts. isValue checks a value against the descriptor it is called on.
 * Equality and hashing rest only on the class name, so two descriptors with the same name behave
 * as one.
 */
namespace com.daltenor.util.management {
	internal class SimpleType : OpenType {

		public static SimpleType VOID = new SimpleType("java.lang.Void");

		public static SimpleType BOOLEAN = new SimpleType("java.lang.Boolean");

		public static SimpleType CHARACTER = new SimpleType("java.lang.Character");

		public static SimpleType BYTE = new SimpleType("java.lang.Byte");

		public static SimpleType SHORT = new SimpleType("java.lang.Short");

		public static SimpleType INTEGER = new SimpleType("java.lang.Integer");

		public static SimpleType LONG = new SimpleType("java.lang.Long");

		public static SimpleType FLOAT = new SimpleType("java.lang.Float");

		public static SimpleType DOUBLE = new SimpleType("java.lang.Double");

		public static SimpleType STRING = new SimpleType("java.lang.String");

		public static SimpleType DATE = new SimpleType("java.util.Date");

		public static SimpleType OBJECTNAME = new SimpleType("javax.management.ObjectName");

		/// <summary>
		/// The constructor is private, so the static fields are the only instances; the class name
		/// is passed for all three base values.
		/// </summary>
		private SimpleType(string className) : base(className, className, className) {
		}

		public override bool isValue(object obj) {
			if (obj == null) return false;

			// Only the clause for this descriptor can match; for example, INTEGER accepts a boxed
			// int but not a long, and DATE accepts System.DateTime. VOID and OBJECTNAME have no
			// clause, so they reject every value.
			return
				(Equals(BOOLEAN) && (obj is bool)) ||
				(Equals(CHARACTER) && (obj is char)) ||
				(Equals(BYTE) && (obj is byte)) ||
				(Equals(SHORT) && (obj is short)) ||
				(Equals(INTEGER) && (obj is int)) ||
				(Equals(LONG) && (obj is long)) ||
				(Equals(FLOAT) && (obj is float)) ||
				(Equals(DOUBLE) && (obj is double)) ||
				(Equals(STRING) && (obj is string)) ||
				(Equals(DATE) && (obj is System.DateTime));
		}

		public override bool Equals(object obj) {
			if (!(obj is SimpleType)) return false;
			SimpleType compared = (SimpleType) obj;

			return getClassName().Equals(compared.getClassName());
		}

		public override int GetHashCode() {
			return getClassName().GetHashCode();
		}

		public override string ToString() {
			return GetType().Name + "(name=" + getTypeName() + ")";
		}
	}
}
