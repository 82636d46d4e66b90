using System;
using System.Runtime.InteropServices;

namespace com.daltenor.artes.ihap.util
{
  /// <summary>
  /// Computes Adler32 checksum for a stream of data. An Adler32
  /// checksum is not as reliable as a CRC32 checksum, but a lot faster to
  /// compute.
  /// </summary>
  [ComVisible(false)]
	public sealed class Adler32
	{
    
		#region Instance Fields
		/// <summary>
		/// largest prime smaller than 65536
		/// </summary>
    private static readonly uint BASE = 65521;
    
    /// <summary>
    /// The Adler32 data checksum so far.
    /// </summary>
    private uint checksum;
    #endregion

		#region Constructors
		/// <summary>
		/// Creates a new instance of the <code>Adler32</code> class.
		/// The checksum starts off with a value of 1.
		/// </summary>
    public  Adler32()
    {
			Reset();
    }
		#endregion
    
    #region Properties
    /// <summary>
    /// Returns the Adler32 data checksum computed so far.
    /// </summary>
    public long Value
		{
				get 
				{
						return (long)checksum;
				}
		}
		#endregion
    
		#region	Methods
		/// <summary>
		/// Resets the Adler32 checksum to the initial value.
		/// </summary>
		public void Reset()
		{
			checksum = 1; // Initialize to 1
		}
    
		/// <summary>
		/// Updates the checksum with the byte b.
		/// </summary>
		/// <param name="bval">
		/// the data value to add. The high byte of the int is ignored.
		/// </param>
		public void Update(int bval)
		{
			// The low 16 bits hold s1 and the high 16 bits hold s2. Example: starting from 1, byte
			// 0x41 gives s1 = 66, s2 = 66, checksum 0x00420042.
			uint s1 = checksum & 0xFFFF;
			uint s2 = checksum >> 16;

			// Only the low byte of bval counts, so Update(0x141) equals Update(0x41).
			s1 = (uint)((s1 + (bval & 0xFF)) % BASE);
			s2 = (uint)((s1 + s2) % BASE);
      
			checksum = (s2 << 16) + s1;
		}

		/// <summary>
		/// Updates the checksum with the bytes taken from the array.
		/// </summary>
		/// <param name="buffer">
		/// an array of bytes
		/// </param>
		public void Update(byte[] buffer)
		{
			Update(buffer, 0, buffer.Length);
		}
    
		/// <summary>
		/// Adds the byte array to the data checksum.
		/// </summary>
		/// <param name="buf">
		/// the buffer which contains the data
		/// </param>
		/// <param name="off">
		/// the offset in the buffer where the data starts
		/// </param>
		/// <param name="len">
		/// the length of the data
		/// </param>
		public void Update(byte[] buf, int off, int len)
		{
			if (buf == null)
			{
				throw new ArgumentNullException("buf");
			}

			// Checked before any state change, so a rejected call leaves the checksum as it was.
			if (off < 0 || len < 0 || off + len > buf.Length)
			{
				throw new ArgumentOutOfRangeException();
			}
			
			uint s1 = checksum & 0xFFFF;
			uint s2 = checksum >> 16;
			
			while (len > 0)
			{
				/*
				* We can defer the modulo operation:
				*
				* s1 maximally grows from 65521 to 65521 + 255 * 3800
				* s2 maximally grows by 3800 * median(s1) = 2090079800 < 2^31
				*/
				int n = 3800;
				if (n > len)
				{
					n = len;
				}
				
				len -= n;
				while (--n >= 0)
				{
					s1 = s1 + (uint)(buf[off++] & 0xFF);
					s2 = s2 + s1;
				}
				
				// Reducing once per block of at most 3800 bytes keeps s2 within uint range. A
				// larger block risks wraparound before the modulo.
				s1 %= BASE;
				s2 %= BASE;
			}
			// Same packing as the single-byte Update. "|" and "+" agree here because s1 is below
			// 65536.
			checksum = (s2 << 16) | s1;
		}
		#endregion
	}
}
