/*
 * The reader counterpart to IhapDataWriter. Each method pulls one value from the input: a raw int,
 * a primitive, a date, a string, a nested object, or a primitive or string array. addRef records
 * an object with the reader.
 */
using System;
using System.Runtime.InteropServices;
namespace com.daltenor.artes.ihap.serialize
{
	[ComVisible(false)]
	public interface IhapDataReader
	{
		int read();

		bool readBoolean();

		byte readByte();

		char readChar();
		
		DateTime readDate();

		double readDouble();

		float readFloat();

		int readInt();

		long readLong();

		short readShort();

		System.String readString();

		Object readObject();
		
		bool[] readBooleanArray();

		byte[] readByteArray();

		char[] readCharArray();

		double[] readDoubleArray();

		float[] readFloatArray();

		int[] readIntArray();

		long[] readLongArray();

		short[] readShortArray();

		System.String[] readStringArray();
		
		void addRef(Object object_Renamed);
	}
}
