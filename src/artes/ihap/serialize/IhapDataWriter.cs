/*
 * The writer counterpart to IhapDataReader, with one method for each kind of value and writeNull
 * for an absent one. DeSerializer.writeObject and FieldDeSerializer.serialize both receive an
 * instance of this interface. addRef, containsRef and removeRef keep a set of objects that the
 * writer tracks, and each returns a bool result.
 */
using System;
using System.Runtime.InteropServices;
namespace com.daltenor.artes.ihap.serialize
{
	[ComVisible(false)]
	public interface IhapDataWriter
	{
		void write(int value);
		
		void writeNull();

		void writeBoolean(bool value);

		void writeByte(byte value);

		void writeChar(char value);

		void writeDate(DateTime value);

		void writeDouble(double value);

		void writeFloat(float value);

		void writeInt(int value);

		void writeLong(long value);

		void writeShort(short value);

		void writeString(System.String value);

		void writeObject(Object value);

		void writeBooleanArray(bool[] value);

		void writeByteArray(byte[] value);

		void writeCharArray(char[] value);

		void writeDoubleArray(double[] value);

		void writeFloatArray(float[] value);

		void writeIntArray(int[] value);

		void writeLongArray(long[] value);

		void writeShortArray(short[] value);

		void writeStringArray(System.String[] value);

		bool addRef(Object value);

		bool containsRef(Object value);

		bool removeRef(Object obj);
	}
}
