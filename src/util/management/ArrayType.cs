using System;

namespace com.daltenor.util.management
{
	/// <summary>
	/// Open type of arrays of a simple type, named like the Java array class, e.g.
	/// "[Ljava.lang.String;".
	/// </summary>
	internal class ArrayType : OpenType
	{
		public static ArrayType STRING = new ArrayType(1, SimpleType.STRING);

		private int dimension;

		private SimpleType elementType;

		private ArrayType(int dimension, SimpleType elementType)
			: base(getArrayClassName(dimension, elementType), getArrayClassName(dimension, elementType),
				dimension + "-dimension array of " + elementType.getClassName())
		{
			this.dimension = dimension;
			this.elementType = elementType;
		}

		private static string getArrayClassName(int dimension, SimpleType elementType)
		{
			return new string('[', dimension) + "L" + elementType.getClassName() + ";";
		}

		/// <summary>
		/// True for a one-dimensional array nested dimension deep whose elements are null or values
		/// of the element type.
		/// </summary>
		public override bool isValue(object obj)
		{
			return isValue(obj, dimension);
		}

		private bool isValue(object obj, int depth)
		{
			Array array = obj as Array;
			if (array == null || array.Rank != 1)
			{
				return false;
			}
			foreach (object element in array)
			{
				if (element != null && !(depth > 1 ? isValue(element, depth - 1) : elementType.isValue(element)))
				{
					return false;
				}
			}
			return true;
		}

		public override bool Equals(object obj)
		{
			ArrayType compared = obj as ArrayType;
			return compared != null && getClassName().Equals(compared.getClassName());
		}

		public override int GetHashCode()
		{
			return getClassName().GetHashCode();
		}
	}
}
