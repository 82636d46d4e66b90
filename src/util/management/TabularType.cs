using System;

namespace com.daltenor.util.management
{
	/// <summary>
	/// Open type of tables whose rows are values of one CompositeType; the index names pick the
	/// items that identify a row.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class TabularType : OpenType
	{
		private CompositeType rowType;

		private string[] indexNames;

		/// <summary>
		/// indexNames must be non-empty and every name must be an item of rowType.
		/// </summary>
		public TabularType(string typeName, string description, CompositeType rowType, string[] indexNames)
			: base(typeof(TabularData).FullName, typeName, description)
		{
			if (rowType == null || indexNames == null || indexNames.Length == 0)
			{
				throw new ArgumentException("rowType and indexNames must not be null or empty");
			}
			this.indexNames = new string[indexNames.Length];
			for (int i = 0; i < indexNames.Length; i++)
			{
				string name = indexNames[i] == null ? null : indexNames[i].Trim();
				if (name == null || !rowType.GetKeyList().Contains(name))
				{
					throw new ArgumentException("index name " + indexNames[i] + " is no item of the row type");
				}
				this.indexNames[i] = name;
			}
			this.rowType = rowType;
		}

		public CompositeType getRowType()
		{
			return rowType;
		}

		/// <summary>
		/// Returns a copy of the index names in the given order.
		/// </summary>
		public string[] getIndexNames()
		{
			return (string[])indexNames.Clone();
		}

		/// <summary>
		/// True for a TabularData whose tabular type equals this one.
		/// </summary>
		public override bool isValue(object obj)
		{
			TabularData tabularData = obj as TabularData;
			return tabularData != null && Equals(tabularData.getTabularType());
		}

		/// <summary>
		/// Equal when the type name, the row type and the index names in order are equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			TabularType compared = obj as TabularType;
			if (compared == null || !getTypeName().Equals(compared.getTypeName()) || !rowType.Equals(compared.rowType)
				|| indexNames.Length != compared.indexNames.Length)
			{
				return false;
			}
			for (int i = 0; i < indexNames.Length; i++)
			{
				if (!indexNames[i].Equals(compared.indexNames[i]))
				{
					return false;
				}
			}
			return true;
		}

		public override int GetHashCode()
		{
			int hashCode = getTypeName().GetHashCode() + rowType.GetHashCode();
			foreach (string indexName in indexNames)
			{
				hashCode += indexName.GetHashCode();
			}
			return hashCode;
		}
	}
}
