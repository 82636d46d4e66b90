/*
 * Writes one reflected field of an object, and reads a value back into that same field.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
namespace com.daltenor.artes.ihap.serialize
{
	[ComVisible(false)]
	public interface FieldDeSerializer
	{
		void serialize(Object obj, FieldInfo field, IhapDataWriter output);
		void deserialize(Object obj, FieldInfo field, IhapDataReader input);
	}
}
