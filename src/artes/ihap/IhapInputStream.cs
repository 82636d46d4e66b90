using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using com.daltenor.util;
using com.daltenor.artes.ihap.serialize;
namespace com.daltenor.artes.ihap
{
	
	/// <summary> IhapInputStream implements all stream control functions to read IHAP
	/// protocol serialized data streams.<p>
	/// Object deserialization from byte blobs to Java objects is delegated so
	/// special type specific deserializers.<br>
	/// They use the generic read methodss provided by this class.
	/// 
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class IhapInputStream:IhapInput, IhapStream, IhapDataReader
	{
		private void  InitBlock()
		{
			_buffer = new byte[BUFFER_SIZE];
		}
		
		private const int BUFFER_SIZE = 1024;
		
		internal static readonly System.Text.UTF8Encoding UTF8_ENCODER = new System.Text.UTF8Encoding();
		
		private System.IO.Stream _is;
		private byte[] _buffer;
		
		/// <summary> An unfinished object deserialization may be continued thus _pos
		/// must not be changed to match a new byte code.
		/// </summary>
		private int _pos;
		
		/// <summary> The buffer will always contain full byte codes, i.e. no unfinished
		/// byte code will be completely read during a readBuffer() call.
		/// Thus _length will never be changed after a deserialization has been
		/// stopped during the mid of given byte code and before the rest of that
		/// byte code was read.
		/// </summary>
		private int _length;
		
		/// <summary>
		/// Object table indexed by the REF_VALUE codes. Indices are assigned strictly in the order
		/// addRef and reserveRef run, so every reader must register values in the same order the
		/// writer numbered them. Nothing in this class ever clears this table or _stringRefs.
		/// </summary>
		private System.Collections.IList _refs = new System.Collections.ArrayList();
		private List<String> _stringRefs = new List<String>();
		private ProtocolMapping _protocolMapping = ProtocolMappingFactory.getMapping(IhapConstants.PROTOCOL_VERSION_HASH);
		
		public IhapInputStream(System.IO.Stream stream)
		{
			InitBlock();
			this._is = stream;
		}

		public IhapInputStream(System.IO.Stream stream, ProtocolType type) {
			InitBlock();
			this._is = stream;
			// Every ProtocolType other than BINARY_HASH selects the field mapping.
			this._protocolMapping = ProtocolMappingFactory.getMapping(type.Equals(ProtocolType.BINARY_HASH) ? IhapConstants.PROTOCOL_VERSION_HASH : IhapConstants.PROTOCOL_VERSION_FIELD);
		}

		// *************************************************************
		// Control interface
		// *************************************************************
		/// <summary> Get the IhapProtocolMapping</summary>
		public virtual ProtocolMapping getProtocolMapping()
		{
			return this._protocolMapping;
		}
		
		/// <summary> Peek the next byte code in the stream and ensure that at least
		/// one byte is buffered. Return -1 on eof.
		/// </summary>
		public int read()
		{
			// Consumes the byte and returns 0..255, or -1 at end of stream.
			if (_length <= _pos && !readBuffer())
			{
				return - 1;
			}
			return _buffer[_pos++] & 0xff;
		}
		
		/// <summary> Try to read all necessary information to build up an IhapCall object.
		/// (cf. see the IHAP protocol specification).
		/// 
		/// </summary>
		/// <returns> the populated object or null on EOF.
		/// </returns>
		/// <throws>  IOException on any I/O problem likely caused by incorrect</throws>
		/// <summary>            implementation from other parties.</summary>
		public virtual IhapCall readCall()
		{
			int code = read();
			// At end of stream read() yields -1, so this throws rather than returning null.
			if (code != IhapConstants.PROTOCOL_IDENTIFIER)
			{
				throw expect("protocol identifier value", code);
			}
			int protocolVersion = read();
			if (protocolVersion != IhapConstants.PROTOCOL_VERSION_HASH && protocolVersion != IhapConstants.PROTOCOL_VERSION_FIELD)
			{
				throw expect("protocol version 0x01 or 0x11", protocolVersion);
			}
			// The mapping is chosen per message from its version byte, and nested readObject calls
			// use it.
			this._protocolMapping = ProtocolMappingFactory.getMapping(protocolVersion);
			code = read();
			if (code != IhapConstants.RPC_CALL)
			{
				throw expect("rpc identifier", code);
			}
			System.String methodName = readString();
			int argc = readInt();
			// Only negative counts are rejected. There is no upper bound.
			checkLength(argc);
			List<System.Object> args = new List<System.Object>();
			for (int i = 0; i < argc; i++)
			{
				args.Add(readObject());
			}
			System.Object[] argv = args.ToArray();
			return new IhapCall(methodName, argv);
		}
		
		/// <summary> Try to read all necessary information to build up an IhapReply object.
		/// (cf. see the IHAP protocol specification).
		/// 
		/// </summary>
		/// <returns> the populated object or null on EOF.
		/// </returns>
		/// <throws>  IOException on any I/O problem likely caused by incorrect</throws>
		/// <summary>            implementation from other parties.</summary>
		public virtual IhapReply readReply()
		{
			int code = read();
			if (code != IhapConstants.PROTOCOL_IDENTIFIER)
			{
				throw expect("protocol identifier value", code);
			}
			int protocolVersion = read();
			if (protocolVersion != IhapConstants.PROTOCOL_VERSION_HASH && protocolVersion != IhapConstants.PROTOCOL_VERSION_FIELD)
			{
				throw expect("protocol version 0x01 or 0x11", protocolVersion);
			}
			this._protocolMapping = ProtocolMappingFactory.getMapping(protocolVersion);

			code = read();
			if (code == IhapConstants.RPC_REPLY)
			{
				System.Object returnValue = readObject();
				return new IhapSuccessReply(returnValue);
			}
			else if (code == IhapConstants.RPC_FAULTREPLY)
			{
				int faultCode = readInt();
				System.String message = readString();
				System.Object exception = null;
				// If the exception object cannot be read, the fault reply is still returned, with
				// a null exception.
				try
				{
					exception = readObject();
				}
				catch (IhapProtocolException)
				{
					// read exceptions will be transmitted asynchronously and
					// are therefore not directly predictable
				}
				return new IhapFaultReply(faultCode, message, exception);
			}
			else
			{
				throw expect("reply or faultreply identifier", code);
			}
		}
		
		/// <summary> Peeks the next byte code in the stream without increasing the internal
		/// position marker. Ensure that at least one byte is buffered. Return -1
		/// on eof.
		/// 
		/// </summary>
		/// <returns> currently read next byte code or -1 on eof.
		/// </returns>
		/// <throws>  IOException</throws>
		private int peek()
		{
			// if last bytes were read or the buffer is empty.
			if (_length <= _pos && !readBuffer())
			{
				// read more from _is into buffer; - 1 on eof
				return - 1;
			}
			// back to buffer start, but keep buffer unchanged to peek only
			return _buffer[_pos] & 0xff;
		}
		
		/// <summary> Close the underlying input stream.</summary>
		public void  Close()
		{
			_is.Close();
		}
		
		public virtual void  readNull()
		{
			int code = read();
			if (code != IhapConstants.NULL_VALUE)
			{
				throw expect("null value", code);
			}
		}
		
		public virtual bool readBoolean()
		{
			int code = read();
			if (code == IhapConstants.BOOL_VALUE_FALSE)
			{
				return false;
			}
			else if (code == IhapConstants.BOOL_VALUE_TRUE)
			{
				return true;
			}
			throw expect("boolean value", code);
		}
		
		public virtual byte readByte()
		{
			int code = read();
			if (code != IhapConstants.BYTE_VALUE)
			{
				throw expect("byte value", code);
			}
			return (byte)read();
		}
		
		public virtual char readChar()
		{
			int code = read();
			if (code != IhapConstants.CHAR_VALUE)
			{
				throw expect("char value", code);
			}
			// C# evaluates operands left to right, so the first read() is the high byte
			// (big-endian).
			return (char)(256 * read() + read());
		}
		
		public virtual System.DateTime readDate()
		{
			int code = peek();
			// Null
			if (code == IhapConstants.NULL_VALUE)
			{
				readNull();
				// A null date becomes the DateTime for 0 millis, because DateTime cannot be null.
				// It is not added to the ref table.
				return Tools.convertMillisToDateTime(0);
			}
			// Ref
			if (code == IhapConstants.REF_VALUE_1BYTE || code == IhapConstants.REF_VALUE_2BYTE || code == IhapConstants.REF_VALUE_4BYTE)
			{
				return (System.DateTime) readRef();
			}
			// Value
			code = read();
			if (code == IhapConstants.DATE_VALUE)
			{
				long millis = parseLong();
				System.DateTime d = Tools.convertMillisToDateTime(millis);
				addRef(d);
				return d;
			}
			throw expect("date value", code);
		}
		
		public virtual double readDouble()
		{
			int code = read();
			switch (code)
			{
				
				case IhapConstants.DOUBLE_VALUE_0: 
					return 0;
				
				case IhapConstants.DOUBLE_VALUE_1: 
					return 1;
				
				case IhapConstants.DOUBLE_VALUE_1BYTE: 
					// The byte is sign-extended, for example 0xFF gives -1.0.
					return (sbyte) read();
				
				case IhapConstants.DOUBLE_VALUE_2BYTE: 
					// The cast reinterprets 0..65535 as signed, for example 0xFF 0xFE gives -2.
					return (short) (256 * read() + read());
				
				case IhapConstants.DOUBLE_VALUE_4BYTE: 
					// The 4-byte form carries float bits. GetBytes and ToSingle use the same
					// machine byte order, so the bit pattern is preserved unchanged.
					int intBits = parseInt();
					byte[] ba = System.BitConverter.GetBytes(intBits);
					return System.BitConverter.ToSingle(ba, 0);
				
				case IhapConstants.DOUBLE_VALUE: 
					long longBits = parseLong();
					byte[] ba2 = System.BitConverter.GetBytes(longBits);
					return System.BitConverter.ToDouble(ba2, 0);
				
				default: 
					throw expect("double value", code);
				
			}
		}
		
		public virtual float readFloat()
		{
			int code = read();
			switch (code)
			{
				
				case IhapConstants.FLOAT_VALUE_1BYTE: 
					return (sbyte) read();
				
				case IhapConstants.FLOAT_VALUE_2BYTE: 
					return (short) (256 * read() + read());
				
				case IhapConstants.FLOAT_VALUE: 
					int intBits = parseInt();
					byte[] ba = System.BitConverter.GetBytes(intBits);
					return System.BitConverter.ToSingle(ba, 0);
				
				default: 
					throw expect("float value", code);
				
			}
		}
		
		public virtual int readInt()
		{
			int code = read();
			// ordered with respect to efficiency
			// one byte values
			if (code == IhapConstants.INT_VALUE)
			{
				return parseInt();
			}
			// Codes 80..143 hold the value plus 96, for example code 93 gives -3.
			if (code >= IhapConstants.INT_1BYTE_BASE + IhapConstants.INT_1BYTE_MIN && code <= IhapConstants.INT_1BYTE_BASE + IhapConstants.INT_1BYTE_MAX)
			{
				return (code - IhapConstants.INT_1BYTE_BASE);
			}
			/* less efficient int ranges, therefore ranked after 1 byte values */
			
			// two byte int values
			if (code >= IhapConstants.INT_2BYTE_BASE + (IhapConstants.INT_2BYTE_MIN >> 8) && code <= IhapConstants.INT_2BYTE_BASE + (IhapConstants.INT_2BYTE_MAX >> 8))
			{
				// The low byte is unsigned and is added after the shift, for example 151, 0xFF
				// gives -256 + 255 = -1.
				return ((code - IhapConstants.INT_2BYTE_BASE) << 8) + read();
			}
			// three byte int values
			if (code >= IhapConstants.INT_3BYTE_BASE + (IhapConstants.INT_3BYTE_MIN >> 16) && code <= IhapConstants.INT_3BYTE_BASE + (IhapConstants.INT_3BYTE_MAX >> 16))
			{
				// For example 160, 0x00, 0x00 gives -262144, and 167, 0xFF, 0xFF gives 262143.
				return ((code - IhapConstants.INT_3BYTE_BASE) << 16) + 256 * read() + read();
			}
			throw expect("int value", code);
		}
		
		public virtual long readLong()
		{
			int code = read();
			// One byte integer values
			if (code == IhapConstants.LONG_VALUE)
			{
				return parseLong();
			}
			if (code >= IhapConstants.LONG_1BYTE_BASE + IhapConstants.LONG_1BYTE_MIN && code <= IhapConstants.LONG_1BYTE_BASE + IhapConstants.LONG_1BYTE_MAX)
			{
				return (code - IhapConstants.LONG_1BYTE_BASE);
			}
			/* less efficient long ranges, therefore ranked after 1 byte values */
			// two byte int values
			if (code >= IhapConstants.LONG_2BYTE_BASE + (IhapConstants.LONG_2BYTE_MIN >> 8) && code <= IhapConstants.LONG_2BYTE_BASE + (IhapConstants.LONG_2BYTE_MAX >> 8))
			{
				return ((code - IhapConstants.LONG_2BYTE_BASE) << 8) + read();
			}
			// three byte int values
			if (code >= IhapConstants.LONG_3BYTE_BASE + (IhapConstants.LONG_3BYTE_MIN >> 16) && code <= IhapConstants.LONG_3BYTE_BASE + (IhapConstants.LONG_3BYTE_MAX >> 16))
			{
				return ((code - IhapConstants.LONG_3BYTE_BASE) << 16) + 256 * read() + read();
			}
			// 4 byte long values
			if (code == IhapConstants.LONG_VALUE_4BYTE)
			{
				// The 4-byte form is a signed int that is widened to long.
				return parseInt();
			}
			throw expect("long value", code);
		}
		
		public virtual short readShort()
		{
			int code = read();
			if (code != IhapConstants.SHORT_VALUE)
			{
				throw expect("short value", code);
			}
			return (short) (256 * read() + read());
		}
		
		public virtual System.String readString()
		{
			int code = peek();
			// Null
			if (code == IhapConstants.NULL_VALUE)
			{
				readNull();
				return null;
			}
			// long Ref
			if (code == IhapConstants.REF_VALUE_1BYTE || code == IhapConstants.REF_VALUE_2BYTE || code == IhapConstants.REF_VALUE_4BYTE)
			{
				return (String) readRef();
			}
			// long String Ref
			if (code == IhapConstants.REF_STRING_1BYTE || code == IhapConstants.REF_STRING_2BYTE || code == IhapConstants.REF_STRING_4BYTE)
			{
				return readStringRef();
			}
			
			// Value
			
			if (code < IhapConstants.SHORT_STRING_BASE && code != IhapConstants.STRING_NFINAL_VALUE && code != IhapConstants.STRING_FINAL_VALUE)
			{
				// The offending code is consumed before throwing because expect() decrements _pos
				// to point back at it.
				read();
				throw expect("string value", code);
			}
			
			code = read();
			
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			int block = 0;
			
			UTF8Encoding converter = new UTF8Encoding();
			try
			{
				// nonfinal strings
				while (code == IhapConstants.STRING_NFINAL_VALUE)
				{
					// Each non-final block holds exactly BLOCK_SIZE code points, not bytes. A
					// 4-byte UTF-8 sequence appends two UTF-16 chars.
					System.String s = parseUTF8String(IhapConstants.BLOCK_SIZE);
					sb.Append(s);
					
					// next
					++block;
					code = read();
				}
				
				if (code == IhapConstants.STRING_FINAL_VALUE)
				{
					// final string
					int len = 256 * read() + read();
					System.String s = parseUTF8String(len);
					sb.Append(s);
				}
				else if (code >= IhapConstants.SHORT_STRING_BASE)
				{
					// short final string
					int len = code - IhapConstants.SHORT_STRING_BASE;
					if (len > 0)
					{
						System.String s = parseUTF8String(len);
						sb.Append(s);
					}
				}
				else
				{
					// something's wrong
					throw expect("short/final string value", code);
				}
			}
			catch (System.IndexOutOfRangeException ex)
			{
				throw new IhapProtocolException("error read string. block=" + block + ", bytebufferpos=" + (_pos - 1), ex);
			}
			System.String result = sb.ToString();
			// Each decoded string takes one index in _refs and one in _stringRefs. A string
			// reached through a ref code adds to neither table here.
			addRef(result);
			addStringRef(result);
			return result;
		}
		
		public virtual System.Object readObject()
		{
			System.Object result = null;

			// look ahead the next type to decide on eventual custom mapping usage on class name base
			int code = peek();
			
			if (code < 0)
			{
				// At end of stream read() returns -1 again without moving _pos, so expect()
				// reports "at end of file" instead of a position.
				read(); // skip to end of file
				throw expect("valid code", code);
			}

			DeSerializer ds = null;
			
			// as custom mappings require class names this is checked first
			switch (code)
			{

                // Null
				case IhapConstants.NULL_VALUE: 
				{
					readNull();
					return null;
				}
				
			    // long Ref
				case IhapConstants.REF_VALUE_1BYTE: 
				case IhapConstants.REF_VALUE_2BYTE: 
				case IhapConstants.REF_VALUE_4BYTE: 
				{
					return readRef();
				}
				
			    // long String Ref
				case IhapConstants.REF_STRING_1BYTE: 
				case IhapConstants.REF_STRING_2BYTE: 
				case IhapConstants.REF_STRING_4BYTE: 
				{
					return readStringRef();
				}
				
			    // objects using class name based custom serializer
				case IhapConstants.OBJECT_VALUE: 
				case IhapConstants.ENUM_VALUE: 
				case IhapConstants.COLLECTION_VALUE: // collection serializer
				case IhapConstants.MAP_VALUE: 
				case IhapConstants.EXCEPTION_VALUE: 
				{
					// non mapping classes will not go beyond this switch
					read();
					System.String className = readString();
					// className is only required to get the custom deserializer
					ds = _protocolMapping.getSerializer(className, code);
					// so we can continue to read here
					break;
				}
				
			    default: 
				{
					ds = _protocolMapping.getSerializer(code);
					break;
				}
				
			}
			
			if (ds == null)
			{
				// Consumes the unknown code so that expect() can rewind one byte and report its
				// position.
				read(); // skip unknown code to eof
				throw expect("valid code", code);
			}
			// all values are moved to the appropriate read*** methods
			result = ds.readObject(code, this);
			return result;
		}
		
		public virtual bool[] readBooleanArray()
		{
			int code = peek();
			// Null
			if (code == IhapConstants.NULL_VALUE)
			{
				readNull();
				return null;
			}
			// Ref
			if (code == IhapConstants.REF_VALUE_1BYTE || code == IhapConstants.REF_VALUE_2BYTE || code == IhapConstants.REF_VALUE_4BYTE)
			{
				return (bool[]) readRef();
			}
			// Value
			
			code = read();
			if (code != IhapConstants.BOOL_ARRAY_VALUE)
			{
				throw expect("boolean array value", code);
			}
			int len = readInt();
			checkLength(len);
			// The array's slot is reserved before its elements are read, so its index precedes
			// theirs. A ref to it while the elements are still being read yields null.
			int refIndex = reserveRef();
			List<bool> values = new List<bool>();
			for (int i = 0; i < len; i++)
			{
				values.Add(readBoolean());
			}
			bool[] result = values.ToArray();
			_refs[refIndex] = result;
			return result;
		}
		
		public virtual byte[] readByteArray()
		{
			int code = peek();
			// Null
			if (code == IhapConstants.NULL_VALUE)
			{
				readNull();
				return null;
			}
			// Ref
			if (code == IhapConstants.REF_VALUE_1BYTE || code == IhapConstants.REF_VALUE_2BYTE || code == IhapConstants.REF_VALUE_4BYTE)
			{
				return (byte[]) readRef();
			}
			// Value
			
			code = read();
			if (code != IhapConstants.BYTE_ARRAY_NFINAL_VALUE && code != IhapConstants.BYTE_ARRAY_FINAL_VALUE && (code < IhapConstants.SHORT_BYTE_ARRAY_LENGTH_BASE || code > IhapConstants.SHORT_BYTE_ARRAY_LENGTH_BASE + IhapConstants.SHORT_BYTE_ARRAY_MAX_LENGTH))
			{
				throw expect("short/final/non-final byte array value", code);
			}
			
			System.IO.MemoryStream baos = new System.IO.MemoryStream();
			// nonfinal byte arrays
			while (code == IhapConstants.BYTE_ARRAY_NFINAL_VALUE)
			{
				// next
				for (int i = 0; i < IhapConstants.BLOCK_SIZE; i++)
				{
					baos.WriteByte((byte) read());
				}
				
				// next
				code = read();
			}
			
			if (code == IhapConstants.BYTE_ARRAY_FINAL_VALUE)
			{
				// final byte array
				int len = 256 * read() + read();
				for (int i = 0; i < len; i++)
				{
					baos.WriteByte((byte) read());
				}
			}
			else if (code >= IhapConstants.SHORT_BYTE_ARRAY_LENGTH_BASE && code <= IhapConstants.SHORT_BYTE_ARRAY_LENGTH_BASE + IhapConstants.SHORT_BYTE_ARRAY_MAX_LENGTH)
			{
				// short final byte array
				int len = code - IhapConstants.SHORT_BYTE_ARRAY_LENGTH_BASE;
				for (int i = 0; i < len; i++)
				{
					baos.WriteByte((byte) read());
				}
			}
			else
			{
				// error
				throw expect("short/final byte array value", code);
			}
			byte[] result = baos.ToArray();
			addRef(result);
			return result;
		}
		
		public virtual char[] readCharArray()
		{
			int code = peek();
			// Null
			if (code == IhapConstants.NULL_VALUE)
			{
				readNull();
				return null;
			}
			// Ref
			if (code == IhapConstants.REF_VALUE_1BYTE || code == IhapConstants.REF_VALUE_2BYTE || code == IhapConstants.REF_VALUE_4BYTE)
			{
				return (char[]) readRef();
			}
			// Value
			
			code = read();
			if (code != IhapConstants.CHAR_ARRAY_VALUE)
			{
				throw expect("char array value", code);
			}
			// The inner string is registered in both tables before the char array, so the array's
			// index comes after the string's.
			char[] result = readString().ToCharArray();
			addRef(result);
			return result;
		}
		
		public virtual double[] readDoubleArray()
		{
			int code = peek();
			// Null
			if (code == IhapConstants.NULL_VALUE)
			{
				readNull();
				return null;
			}
			// Ref
			if (code == IhapConstants.REF_VALUE_1BYTE || code == IhapConstants.REF_VALUE_2BYTE || code == IhapConstants.REF_VALUE_4BYTE)
			{
				return (double[]) readRef();
			}
			// Value
			code = read();
			if (code != IhapConstants.DOUBLE_ARRAY_VALUE)
			{
				throw expect("double array value", code);
			}
			int len = readInt();
			
			checkLength(len);
			int refIndex = reserveRef();
			List<double> values = new List<double>();
			for (int i = 0; i < len; i++)
			{
				values.Add(readDouble());
			}
			double[] result = values.ToArray();
			_refs[refIndex] = result;
			return result;
		}
		
		public virtual float[] readFloatArray()
		{
			int code = peek();
			// Null
			if (code == IhapConstants.NULL_VALUE)
			{
				readNull();
				return null;
			}
			// Ref
			if (code == IhapConstants.REF_VALUE_1BYTE || code == IhapConstants.REF_VALUE_2BYTE || code == IhapConstants.REF_VALUE_4BYTE)
			{
				return (float[]) readRef();
			}
			// Value
			code = read();
			if (code != IhapConstants.FLOAT_ARRAY_VALUE)
			{
				throw expect("float array value", code);
			}
			int len = readInt();
			
			checkLength(len);
			int refIndex = reserveRef();
			List<float> values = new List<float>();
			for (int i = 0; i < len; i++)
			{
				values.Add(readFloat());
			}
			float[] result = values.ToArray();
			_refs[refIndex] = result;
			return result;
		}
		
		public virtual int[] readIntArray()
		{
			int code = peek();
			// Null
			if (code == IhapConstants.NULL_VALUE)
			{
				readNull();
				return null;
			}
			// Ref
			if (code == IhapConstants.REF_VALUE_1BYTE || code == IhapConstants.REF_VALUE_2BYTE || code == IhapConstants.REF_VALUE_4BYTE)
			{
				return (int[]) readRef();
			}
			// Value
			code = read();
			if (code != IhapConstants.INT_ARRAY_VALUE)
			{
				throw expect("int array value", code);
			}
			int len = readInt();
			checkLength(len);
			int refIndex = reserveRef();
			List<int> values = new List<int>();
			for (int i = 0; i < len; i++)
			{
				values.Add(readInt());
			}
			int[] result = values.ToArray();
			_refs[refIndex] = result;
			return result;
		}
		
		public virtual long[] readLongArray()
		{
			int code = peek();
			// Null
			if (code == IhapConstants.NULL_VALUE)
			{
				readNull();
				return null;
			}
			// Ref
			if (code == IhapConstants.REF_VALUE_1BYTE || code == IhapConstants.REF_VALUE_2BYTE || code == IhapConstants.REF_VALUE_4BYTE)
			{
				return (long[]) readRef();
			}
			// Value
			code = read();
			if (code != IhapConstants.LONG_ARRAY_VALUE)
			{
				throw expect("long array value", code);
			}
			int len = readInt();
			checkLength(len);
			int refIndex = reserveRef();
			List<long> values = new List<long>();
			for (int i = 0; i < len; i++)
			{
				values.Add(readLong());
			}
			long[] result = values.ToArray();
			_refs[refIndex] = result;
			return result;
		}
		
		public virtual short[] readShortArray()
		{
			int code = peek();
			// Null
			if (code == IhapConstants.NULL_VALUE)
			{
				readNull();
				return null;
			}
			// Ref
			if (code == IhapConstants.REF_VALUE_1BYTE || code == IhapConstants.REF_VALUE_2BYTE || code == IhapConstants.REF_VALUE_4BYTE)
			{
				return (short[]) readRef();
			}
			// Value
			code = read();
			if (code != IhapConstants.SHORT_ARRAY_VALUE)
			{
				throw expect("short array value", code);
			}
			int len = readInt();
			checkLength(len);
			int refIndex = reserveRef();
			List<short> values = new List<short>();
			for (int i = 0; i < len; i++)
			{
				values.Add(readShort());
			}
			short[] result = values.ToArray();
			_refs[refIndex] = result;
			return result;
		}
		
		public virtual System.String[] readStringArray()
		{
			int code = peek();
			// Null
			if (code == IhapConstants.NULL_VALUE)
			{
				readNull();
				return null;
			}
			// Ref
			if (code == IhapConstants.REF_VALUE_1BYTE || code == IhapConstants.REF_VALUE_2BYTE || code == IhapConstants.REF_VALUE_4BYTE)
			{
				return (System.String[]) readRef();
			}
			// Value
			code = read();
			if (code != IhapConstants.STRING_ARRAY_VALUE)
			{
				throw expect("string array value", code);
			}
			int len = readInt();
			checkLength(len);
			int refIndex = reserveRef();
			List<System.String> values = new List<System.String>();
			for (int i = 0; i < len; i++)
			{
				values.Add(readString());
			}
			System.String[] result = values.ToArray();
			_refs[refIndex] = result;
			return result;
		}
		
		// Utilities
		public virtual void  addRef(System.Object object_Renamed)
		{
			_refs.Add(object_Renamed);
		}
		
		private System.Object getRef(int refValue)
		{
			return _refs[refValue];
		}
		
		private int reserveRef()
		{
			addRef(null);
			return _refs.Count - 1;
		}
		
		private void checkLength(int len)
		{
			// Only the lower bound is checked.
			if (len < 0)
			{
				throw new IhapProtocolException("invalid length " + len + " at position " + _pos);
			}
		}
		
		private void addStringRef(System.String value)
		{
			_stringRefs.Add(value);
		}

		private String getStringRef(int refValue) {
			// A string ref yields a new string instance and registers it in _refs, so it uses up
			// an object index but no string index.
			String result = new String(_stringRefs[refValue].ToCharArray());
			addRef(result);
			return result;
		}

		private String readStringRef()
		{
			int code = read();
			
			int refValue = - 1;
			switch (code)
			{
				
				case IhapConstants.REF_STRING_1BYTE: 
					refValue = read();
					break;
				
				case IhapConstants.REF_STRING_2BYTE: 
					refValue = 256 * read() + read();
					break;
				
				case IhapConstants.REF_STRING_4BYTE: 
					refValue = parseInt();
					break;
				
				default: 
					throw expect("string ref value", code);
				
			}
			
			return getStringRef(refValue);
		}
		
		private System.Object readRef()
		{
			int code = read();
			
			int refValue = - 1;
			switch (code)
			{
				
				case IhapConstants.REF_VALUE_1BYTE: 
					refValue = read();
					break;
				
				case IhapConstants.REF_VALUE_2BYTE: 
					refValue = 256 * read() + read();
					break;
				
				case IhapConstants.REF_VALUE_4BYTE: 
					refValue = parseInt();
					break;
				
				default: 
					throw expect("ref value", code);
				
			}
			
			return getRef(refValue);
		}
		
		private bool readBuffer()
		{
			byte[] buffer = _buffer;
			
			int unprocessedStart = _pos;
			int unprocessedLength = _length;
			
			// not at buffer end -> move unprocessed data to buffer beginning
			if (unprocessedStart < unprocessedLength)
			{
				Array.Copy(buffer, unprocessedStart, buffer, 0, unprocessedLength - unprocessedStart);
				unprocessedLength = unprocessedLength - unprocessedStart;
			}
			else
				// reads as much as can fit in the buffer
				// if too many bytes were read but the rest was not fully buffered
				// this will lead to an exception and work must be continued at a partial object at that an exception was thrown
			{
				unprocessedLength = 0;
			}
			
			// Stream.Read may return fewer bytes than requested. Zero or fewer bytes means the end
			// of the stream.
			int bytesRead = _is.Read(buffer, unprocessedLength, BUFFER_SIZE - unprocessedLength);
			
			if (bytesRead <= 0)
			{
				_length = unprocessedLength;
				// The unread data now starts at index 0.
				_pos = 0;
				
				// there were further unread bytes I/O operations have returned some bytes, so return true
				return unprocessedLength > 0;
			}
			else
			{
				_length = unprocessedLength + bytesRead;
				_pos = 0;
				return true;
			}
		}
		
		private int parseInt()
		{
			int pos = _pos;
			// Fast path, taken when all four bytes are already buffered. Otherwise read() refills
			// byte by byte. The order is big-endian, for example 00 00 01 02 gives 258, and a
			// first byte of 0x80 or more yields a negative value.
			if (pos + 3 < _length)
			{
				byte[] buffer = _buffer;
				int v1 = buffer[pos++] & 0xff;
				int v2 = buffer[pos++] & 0xff;
				int v3 = buffer[pos++] & 0xff;
				int v4 = buffer[pos++] & 0xff;
				_pos = pos;
				return (v1 << 24) + (v2 << 16) + (v3 << 8) + v4;
			}
			else
			{
				int v1 = read();
				int v2 = read();
				int v3 = read();
				int v4 = read();
				return (v1 << 24) + (v2 << 16) + (v3 << 8) + v4;
			}
		}
		
		private long parseLong()
		{
			int pos = _pos;
			// Same as parseInt, with eight buffered bytes needed for the fast path.
			if (pos + 7 < _length)
			{
				byte[] buffer = _buffer;
				long v1 = buffer[pos++] & 0xff;
				long v2 = buffer[pos++] & 0xff;
				long v3 = buffer[pos++] & 0xff;
				long v4 = buffer[pos++] & 0xff;
				
				long v5 = buffer[pos++] & 0xff;
				long v6 = buffer[pos++] & 0xff;
				long v7 = buffer[pos++] & 0xff;
				long v8 = buffer[pos++] & 0xff;
				_pos = pos;
				return (v1 << 56) + (v2 << 48) + (v3 << 40) + (v4 << 32) + (v5 << 24) + (v6 << 16) + (v7 << 8) + v8;
			}
			else
			{
				long v1 = read();
				long v2 = read();
				long v3 = read();
				long v4 = read();
				long v5 = read();
				long v6 = read();
				long v7 = read();
				long v8 = read();
				return (v1 << 56) + (v2 << 48) + (v3 << 40) + (v4 << 32) + (v5 << 24) + (v6 << 16) + (v7 << 8) + v8;
			}
		}
		
		private System.String parseUTF8String(int nrOfUnicodeSigns)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for (int i = 0; i < nrOfUnicodeSigns; i++)
			{
				// assuming one unicode sign is encoded as 1 to 4 byte 
				// UTF-8 code blocks will be filled with one byte
				sb.Append(parseCodepoint());
			}
			return sb.ToString();
		}
		
		private System.String parseCodepoint()
		{
			// The lead byte alone decides the sequence length: 0xxxxxxx is 1 byte, 110xxxxx is 2,
			// 1110xxxx is 3 and 11110xxx is 4. Continuation bytes are passed to UTF8Encoding
			// unchecked.
			int codePoint = read();
			// Decode according to the following coding conventions (x is either 0 or 1):
			// Code points (Unicode) -> 00000000 0zzzzzzz (Coding)
			//
			if (codePoint < 0x80)
			{
				// 1 byte coded
				byte[] ba = new byte[]{ (byte) codePoint };
				return UTF8_ENCODER.GetString(ba, 0, 1);
			}
			else
			{
				// Code points (Unicode) -> 00000yyy yyzzzzzz (Coding) 
				if ((codePoint & 0xe0) == 0xc0)
				{
					// 2 byte coded
					int nextValue = read(); // second byte missing may lead to corrupted input
					byte[] ba = new byte[]{ (byte) codePoint, (byte) nextValue };
					return UTF8_ENCODER.GetString(ba, 0, 2);
				}
				else
				{
                    // Code points (Unicode) -> xxxxxxxx yyyyyyyy zzzzzzzz (Coding)
					if ((codePoint & 0xf0) == 0xe0)
					{
						// 3 byte coded
						int nextValue = read(); // second byte missing may lead to corrupted input
						int thirdValue = read(); // third byte missing may lead to corrupted input
						byte[] ba = new byte[]{ (byte) codePoint, (byte) nextValue, (byte) thirdValue };
						return UTF8_ENCODER.GetString(ba, 0, 3);
					}
					else if ((codePoint & 0xf8) == 0xf0)
					{
						int nextValue = read(); // second byte missing may lead to corrupted input
						int thirdValue = read(); // third byte missing may lead to corrupted input
						int forthValue = read(); // forth byte missing may lead to corrupted input
						byte[] ba = new byte[]{ (byte) codePoint, (byte) nextValue, (byte) thirdValue, (byte) forthValue };
						return UTF8_ENCODER.GetString(ba, 0, 4);
					}
					else
					{
						// not used or unsupported character code bit sequence
						throw new IhapProtocolException("bad utf-8 encoding at position " + _pos + ": " + getCharacterCode(codePoint));
					}
				}
			}
		}
		
		// *************************************************************
		// Exceptions
		// *************************************************************
		protected internal virtual System.IO.IOException expect(int expectByte, int readByte)
		{
			return expect(System.Convert.ToString(expectByte), readByte);
		}
		
		/// <summary>
		/// Returns the exception instead of throwing it, so callers write "throw expect(...)".
		/// </summary>
		protected internal virtual System.IO.IOException expect(System.String expect, int readByte)
		{
			if (readByte < 0)
			{
				return new IhapProtocolException(string.Format("expect '{0}' at end of file", expect));
			}
			else
			{
				// Steps back over the byte just read, so the reported position is that of the
				// offending code. Every caller must therefore have consumed exactly one byte of
				// the bad code first.
				_pos--;
				// parameter readByte will be the next byte after expect
				// ('_pos' in error message points to the beginning of the expected data)
				return new IhapProtocolException(string.Format("expect '{0}' at position 0x{1:x04} but received 0x{2:x02}", expect, _pos, readByte & 0xff));
			}
		}
		
		private System.String getCharacterCode(int ch)
		{
			if (ch < 0)
			{
				return "end of file";
			}
			else
			{
				return "0x" + System.Convert.ToString((ch & 0xff), 16) + " (" + (char) ch + ")";
			}
		}
	}
}
