/*
 * A per-type serializer that writes an object to an IhapDataWriter and reads one back using a
 * numeric code.
 */
using System;
using System.Runtime.InteropServices;

namespace com.daltenor.artes.ihap.serialize
{
	[ComVisible(false)]
	public interface DeSerializer
	{
		void writeObject(Object obj, IhapDataWriter output);
		Object readObject(int code, IhapDataReader input);
	}
}
