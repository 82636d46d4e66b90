using System;
namespace com.daltenor.artes.ihap {
	/// <summary> Constants of the IHAP protocol.
	/// 
	/// Data types and values:
	/// Codes from 0 to 63 are reserved for one-byte primitive data types and array types.
	/// Codes from 64 to 127 except for 80 to 143 are reserved for flexible array length values.
	/// Codes 80 to 143 are reserved for 1byte int values.
	/// Codes 144 to 159 are reserved for 2byte int values.
	/// Codes 160 to 167 are reserved for 3byte int values.
	/// Codes 168 to 191 are reserved for 1byte long values.
	/// Codes 192 to 207 are reserved for 2byte long values.
	/// Codes 208 to 215 are reserved for 3byte long values.
	/// Codes 216 to 255 are reserved for UTF-8 encoded string values.
	/// 
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class IhapConstants {
		
		// Protocol constants
		
		public const sbyte PROTOCOL_IDENTIFIER = (sbyte) (0x69);
		
		/// <summary>
		/// Version byte that follows PROTOCOL_IDENTIFIER. Readers accept only this value or
		/// PROTOCOL_VERSION_FIELD and choose the mapping from it. It is also the stream's default
		/// mapping.
		/// </summary>
		public const sbyte PROTOCOL_VERSION_HASH = (sbyte) (0x01);
		
		public const sbyte PROTOCOL_VERSION_FIELD = (sbyte) (0x11);
		
		/// <summary>
		/// Message kind byte that follows the version. A call carries a method name, an argument
		/// count and the arguments.
		/// </summary>
		public const sbyte RPC_CALL = (sbyte) (0x01);
		
		/// <summary>
		/// A reply carries one object. A fault reply carries an int code, a message string and an
		/// exception object.
		/// </summary>
		public const sbyte RPC_REPLY = (sbyte) (0x02);
		
		public const sbyte RPC_FAULTREPLY = (sbyte) (0x03);
		
		
		// Data types constants
		
		public const sbyte NULL_VALUE = (sbyte) (0);
		
		/// <summary>
		/// The boolean is carried in the code itself, and no payload byte follows.
		/// </summary>
		public const sbyte BOOL_VALUE_FALSE = (sbyte) (1);
		
		public const sbyte BOOL_VALUE_TRUE = (sbyte) (2);
		
		public const sbyte BYTE_VALUE = (sbyte) (3);
		
		public const sbyte CHAR_VALUE = (sbyte) (4);
		
		/// <summary>
		/// Doubles 0 and 1 take only the code. The sized forms carry a signed byte, a signed
		/// big-endian 16-bit value, float bits or full double bits.
		/// </summary>
		public const sbyte DOUBLE_VALUE_0 = (sbyte) (5);
		
		public const sbyte DOUBLE_VALUE_1 = (sbyte) (6);
		
		public const sbyte DOUBLE_VALUE_1BYTE = (sbyte) (7);
		
		public const sbyte DOUBLE_VALUE_2BYTE = (sbyte) (8);
		
		public const sbyte DOUBLE_VALUE_4BYTE = (sbyte) (9);
		
		public const sbyte DOUBLE_VALUE = (sbyte) (10);
		
		public const sbyte FLOAT_VALUE_1BYTE = (sbyte) (11);
		
		public const sbyte FLOAT_VALUE_2BYTE = (sbyte) (12);
		
		public const sbyte FLOAT_VALUE = (sbyte) (13);
		
		public const sbyte INT_VALUE = (sbyte) (14);
		
		public const sbyte LONG_VALUE_4BYTE = (sbyte) (15);
		
		public const sbyte LONG_VALUE = (sbyte) (16);
		
		public const sbyte SHORT_VALUE = (sbyte) (17);
		
		/// <summary>
		/// A long string is a run of non-final blocks of BLOCK_SIZE code points each. It ends with
		/// a final block that has a 2-byte length, or with a short string code.
		/// </summary>
		public const sbyte STRING_NFINAL_VALUE = (sbyte) (18);
		
		public const sbyte STRING_FINAL_VALUE = (sbyte) (19);
		
		public const sbyte OBJECT_VALUE = (sbyte) (20);
		
		public const sbyte ENUM_VALUE = (sbyte) (21);
		
		public const sbyte COLLECTION_VALUE = (sbyte) (22);
		
		public const sbyte MAP_VALUE = (sbyte) (23);
		
		public const sbyte DATE_VALUE = (sbyte) (24);
		
		public const sbyte EXCEPTION_VALUE = (sbyte) (25);
		
		public const sbyte BOOL_ARRAY_VALUE = (sbyte) (26);
		
		public const sbyte BYTE_ARRAY_NFINAL_VALUE = (sbyte) (27);
		
		public const sbyte BYTE_ARRAY_FINAL_VALUE = (sbyte) (28);
		
		public const sbyte CHAR_ARRAY_VALUE = (sbyte) (29);
		
		public const sbyte DOUBLE_ARRAY_VALUE = (sbyte) (30);
		
		public const sbyte FLOAT_ARRAY_VALUE = (sbyte) (31);
		
		public const sbyte INT_ARRAY_VALUE = (sbyte) (32);
		
		public const sbyte LONG_ARRAY_VALUE = (sbyte) (33);
		
		public const sbyte SHORT_ARRAY_VALUE = (sbyte) (34);
		
		public const sbyte STRING_ARRAY_VALUE = (sbyte) (35);
		
		public const sbyte OBJECT_ARRAY_VALUE = (sbyte) (36);
		
		/// <summary>
		/// Each ref code is followed by a 1, 2 or 4 byte big-endian index into the object table.
		/// The REF_STRING codes index the separate string table.
		/// </summary>
		public const sbyte REF_VALUE_1BYTE = (sbyte) (37);
		
		public const sbyte REF_VALUE_2BYTE = (sbyte) (38);
		
		public const sbyte REF_VALUE_4BYTE = (sbyte) (39);
		
		public const sbyte REF_STRING_1BYTE = (sbyte) (40);
		
		public const sbyte REF_STRING_2BYTE = (sbyte) (41);
		
		public const sbyte REF_STRING_4BYTE = (sbyte) (42);
		
		public const sbyte RESERVED01 = (sbyte) (43);
		
		public const sbyte RESERVED02 = (sbyte) (44);
		
		public const sbyte RESERVED03 = (sbyte) (45);
		
		public const sbyte RESERVED04 = (sbyte) (46);
		
		public const sbyte RESERVED05 = (sbyte) (47);
		
		public const sbyte RESERVED06 = (sbyte) (48);
		
		public const sbyte RESERVED07 = (sbyte) (49);
		
		public const sbyte RESERVED08 = (sbyte) (50);
		
		public const sbyte RESERVED09 = (sbyte) (51);
		
		public const sbyte RESERVED10 = (sbyte) (52);
		
		public const sbyte RESERVED11 = (sbyte) (53);
		
		public const sbyte RESERVED12 = (sbyte) (54);
		
		public const sbyte RESERVED13 = (sbyte) (55);
		
		public const sbyte RESERVED14 = (sbyte) (56);
		
		public const sbyte RESERVED15 = (sbyte) (57);
		
		public const sbyte RESERVED16 = (sbyte) (58);
		
		public const sbyte RESERVED17 = (sbyte) (59);
		
		public const sbyte RESERVED18 = (sbyte) (60);
		
		public const sbyte RESERVED19 = (sbyte) (61);
		
		public const sbyte RESERVED20 = (sbyte) (62);
		
		public const sbyte RESERVED21 = (sbyte) (63);
		
		// Short byte array
		
		public const int SHORT_BYTE_ARRAY_LENGTH_BASE = 0x40;
		
		// base 64 -> codes 64 to 79
		
		public const int SHORT_BYTE_ARRAY_MAX_LENGTH = (0x4f - SHORT_BYTE_ARRAY_LENGTH_BASE);
		
		// 15
		
		// Short Integer Values (1 byte)
		
		public const int INT_1BYTE_MIN = (-16);
		
		/// <summary>
		/// The compact ranges must not overlap each other, the type codes 0..63 or the string codes
		/// 216..255, because readers dispatch on the first byte alone. Codes 80..143 carry the
		/// value plus 96, for example 80 is -16, 96 is 0 and 143 is 47.
		/// </summary>
		public const int INT_1BYTE_BASE = (0x60);
		
		// base 96 --> codes 80 to 143, auto-adjusted by 16
		
		public const int INT_1BYTE_MAX = (0x8f - INT_1BYTE_BASE);
		
		// 47
		
		// Integer Values (2 bytes)
		
		public const int INT_2BYTE_MIN = (-2048);
		
		/// <summary>
		/// The code is 152 plus the high byte (-8..7), giving codes 144..159, and one low byte
		/// follows. For example -2048 is 144, 0x00; -1 is 151, 0xFF; and 2047 is 159, 0xFF.
		/// </summary>
		public const int INT_2BYTE_BASE = (0x98);
		
		// base 152 -will spread codes 144 to 159 over integer range <-2048,+2047> br
		
		public const int INT_2BYTE_MAX = (2047);
		
		// Large integers (3 bytes)
		
		public const int INT_3BYTE_MIN = (-262144);
		
		/// <summary>
		/// The code is 164 plus value &gt;&gt; 16 (-4..3), giving codes 160..167, and two
		/// big-endian low bytes follow. For example 262143 is 167, 0xFF, 0xFF.
		/// </summary>
		public const int INT_3BYTE_BASE = (0xa4);
		
		// base 164, signed 3-byte integers, spread over codes 160 to 167
		
		public const int INT_3BYTE_MAX = (262143);
		
		// Short Long Values (1 byte)
		
		public const long LONG_1BYTE_MIN = (-8);
		
		/// <summary>
		/// Codes 168..191 carry the long plus 176, covering -8..15.
		/// </summary>
		public const int LONG_1BYTE_BASE = (0xb0);
		
		// base 176 -will result in codes 168 to 191
		
		public const long LONG_1BYTE_MAX = (0xbf - LONG_1BYTE_BASE);
		
		// 15
		
		// Long Values (2 bytes)
		
		public const long LONG_2BYTE_MIN = (-2048);
		
		/// <summary>
		/// Same layout as the 2-byte int form with base 200, giving codes 192..207.
		/// </summary>
		public const int LONG_2BYTE_BASE = (0xc8);
		
		// base 200 - will result in codes 192 to 207
		
		public const long LONG_2BYTE_MAX = (2047);
		
		// Long Values (3 bytes)
		
		public const long LONG_3BYTE_MIN = (-262144);
		
		/// <summary>
		/// Same layout as the 3-byte int form with base 212, giving codes 208..215.
		/// </summary>
		public const int LONG_3BYTE_BASE = (0xd4);
		
		// base 212 - will result in codes 208 to 215
		
		public const long LONG_3BYTE_MAX = (262143);
		
		// Long Values (4 bytes)
		
		public const long LONG_4BYTE_MIN = (-2147483648);
		// 0x80000000
		
		public const long LONG_4BYTE_MAX = (2147483647);
		// 0x7FFFFFFF
		
		// Short String Values
		
		public const int SHORT_STRING_BASE = (0xd8);
		
		// 216, will result in codes 216 to 255
		
		public const int SHORT_STRING_MAX = (0xff - SHORT_STRING_BASE);
		
		// 39
		
		// Surrogate UTF-16 Boundaries
		
		public const int HIGH_SURROGATE_BEGIN = 0xd800;
		
		public const int HIGH_SURROGATE_END = 0xdbff;
		
		// Non-final string or byte array block size
		
		public const int BLOCK_SIZE = 0xffff;
	}
}
