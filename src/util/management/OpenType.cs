namespace com.daltenor.util.management
{
	/// <summary>
	/// Base of the open types that describe management values.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public abstract class OpenType
	{
		private string className;

		private string typeName;

		/// <summary>
		/// All three names must be non-empty.
		/// </summary>
		protected OpenType(string className, string typeName, string description)
		{
			if (className == null || className.Length == 0 || typeName == null || typeName.Length == 0
				|| description == null || description.Length == 0)
			{
				throw new System.ArgumentException("className, typeName and description must not be empty");
			}
			this.className = className;
			this.typeName = typeName;
		}

		public string getClassName()
		{
			return className;
		}

		public string getTypeName()
		{
			return typeName;
		}

		/// <summary>
		/// Tells whether obj is a value of this type.
		/// </summary>
		public abstract bool isValue(object obj);
	}
}
