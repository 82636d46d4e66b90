/*
 * Serializes IHaP calls, replies and values into a byte stream, staging small writes in a
 * 1024-byte buffer and sending large byte arrays and string bodies straight to the wrapped stream
 * after a flush. A call or reply starts with an identifier byte and the mapping's version byte,
 * then a marker byte, then its values. Each scalar writer emits its own type marker followed by a
 * compact big-endian encoding chosen by the value's range. Objects go to a serializer chosen by
 * the ProtocolMapping, which writes back through this stream, and repeated objects and strings can
 * be replaced by back-references from two reference tables.
 */
using System;
using System.Text;
using System.IO;
using com.daltenor.artes.ihap;
using com.daltenor.artes.ihap.serialize;
using com.daltenor.artes.ihap.util;
using com.daltenor.util;

namespace com.daltenor.artes.ihap
{
  /// <summary>
  /// The IHaP output stream has methods to write the primitive types and all strings.
  /// Full object graph serialization is also supported.
  /// Object types need not be known in advance and are automatically
  /// supported.
  /// <p/>
  /// The output stream buffers small writes into larger chunks, improving
  /// performance a lot. For this reason, streams must be flushed when
  /// a call or a reply operation has finished. Applications writing data
  /// will need to use <code>Flush()</code> to ensure data is actually written to
  /// the underlying stream.
  /// <p/>
  /// <h3>IHaP Serialization</h3>
  /// <p/>
  /// The key class implementing IHaP serialization is the
  /// ProtocolMapping. It provides the serializers for the classes
  /// of the objects written to the stream.
  ///
  /// <h3>IHaP Service</h3>
  /// <p/>
  /// The output stream provides methods to marshal service method calls and
  /// results for IHaP RPC.  Headers and object graphs are automatically
  /// directed through the serialization protocol.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class IhapOutputStream : IhapOutput, IhapStream, IhapDataWriter
  {
    /// <summary>
    /// Capacity of _buffer; every buffered writer flushes once 16 or fewer bytes are free, which
    /// leaves room for its largest single value of 9 bytes (a marker plus 8 data bytes).
    /// </summary>
    internal const int BUFFER_SIZE = 1024;

    /// <summary>
    /// Fixed at construction; supplies the version byte written by writeIdentifier, the method name
    /// written by call and the serializer for each object type.
    /// </summary>
    private ProtocolMapping _protocolMapping;

    // delegated stream
    private Stream _os;
    
    // current position in the buffer
    private int _pos;

    // references
    private IdentityRefManager _refs = new IdentityRefManager();
    /// <summary>
    /// Second reference table, consulted by writeString only after _refs has no entry; a hit here
    /// becomes a string-reference marker rather than an object reference.
    /// </summary>
    private StringCopyManager _stringRefs = new StringCopyManager();

    // buffers character data; okay because IHaP streams aren't restartable
    // and because strings are interned
    private byte[] _buffer = new byte[IhapOutputStream.BUFFER_SIZE];

    /// <summary>
    /// Creates a new IHaP output stream with the default protocol mapping.
    /// </summary>
    /// <param name="os">Output stream to write to.</param>
    public IhapOutputStream(Stream os)
    {
      _os = os;
      // The single-argument form always uses the hash protocol version.
      _protocolMapping = ProtocolMappingFactory.getMapping(IhapConstants.PROTOCOL_VERSION_HASH);
    }
    
    /// <summary>
    /// Creates a new IHaP output stream, chosing the protocol mapping depending
    /// on the given protocol type: ProtocolType.BINARY_HASH selects the same
    /// mapping as the default constructor, any other type selects the alternative mapping.
    /// </summary>
    /// <param name="os">Output stream to write to.</param>
    /// <param name="type">Protocol type to choose (e.g. ProtocolType.BINARY_HASH)</param>
    public IhapOutputStream(Stream os, ProtocolType type)
    {
      _os = os;
      // Any ProtocolType other than BINARY_HASH selects the field protocol version.
      _protocolMapping = ProtocolMappingFactory.getMapping((type.Equals(ProtocolType.BINARY_HASH))?IhapConstants.PROTOCOL_VERSION_HASH:IhapConstants.PROTOCOL_VERSION_FIELD);
    }

    /// <summary>
    /// Returns the protocol mapping instance associated with this output stream.
    /// </summary>
    /// <returns>The protocol mapping instance</returns>
    public virtual ProtocolMapping getProtocolMapping()
    {
      return _protocolMapping;
    }

    /// <summary>
    /// Moves the buffered bytes to the wrapped stream and then flushes that stream too; the
    /// buffered writers call this whenever the buffer is nearly full, so the wrapped stream is
    /// flushed many times during a large write.
    /// </summary>
    public virtual void Flush()
    {
      // external user call
      flushBuffer();
      _os.Flush();
    }

    public virtual void Close()
    {
      // Flushing first hands any buffered bytes to the wrapped stream before it is closed.
      Flush();
      _os.Close();
    }

    /// <summary>
    /// Buffers only the low 8 bits of value; call and the reply writers use it for single marker
    /// bytes.
    /// </summary>
    public void write(int value)
    {
      int pos = _pos;
      byte[] buffer = _buffer;
      
      // Worked case for this check, shared by every buffered writer: with pos 1008, 1024 <= 1024
      // so the buffer is flushed and writing restarts at index 0; with pos 1007 there are 17 free
      // bytes and no flush happens.
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      buffer[pos++] = (byte) value;

      _pos = pos;
    }


    /// <summary>
    /// Writes raw bytes straight to the wrapped stream, bypassing _buffer, so buffered bytes are
    /// flushed first to keep them ahead of these.
    /// </summary>
    public virtual void Write(byte[] buffer, int offset, int length)
    {
      Flush();
      
      // Each full BLOCK_SIZE slice is sent as a chunk marker followed by the slice with no length
      // field; a length of exactly BLOCK_SIZE is not split and goes to the final piece.
      while (length > IhapConstants.BLOCK_SIZE) {
        _os.WriteByte((byte)IhapService.IHAP_BINARY_CHUNK);
        _os.Write(buffer, offset, IhapConstants.BLOCK_SIZE);
        length -= IhapConstants.BLOCK_SIZE;
        offset += IhapConstants.BLOCK_SIZE;
      }

      // The last piece carries its own length: one header byte SHORT_BYTE_ARRAY_LENGTH_BASE +
      // length when short enough, otherwise the binary marker and a two-byte big-endian length.
      // For length BLOCK_SIZE + 10 this gives one chunk and then a 10-byte final piece.
      if (length <= IhapConstants.SHORT_BYTE_ARRAY_MAX_LENGTH) {
          _os.WriteByte((byte) (IhapConstants.SHORT_BYTE_ARRAY_LENGTH_BASE + length));
      }
      else {
          _os.WriteByte((byte)IhapService.IHAP_BINARY);
          _os.WriteByte((byte) (length >> 8));
          _os.WriteByte((byte) length);
      }
      // An empty array yields just the header byte.
      if (length > 0) _os.Write(buffer, offset, length);
    }

    /// <summary>
    /// Writes the header for an Ihap method call and
    /// the given arguments.
    /// </summary>
    /// <param name="method">The methodInfo of the method to call.</param>
    /// <param name="args">The Array of arguments to give to the service method.</param>
    public virtual void call(System.Reflection.MethodInfo method, object[] args)
    {
      // Layout: identifier and version, call marker, method name, argument count, then each
      // argument; a null args array is sent as a count of 0 with no arguments.
      writeIdentifier();

      // call
      write(IhapService.IHAP_CALL);

      // method
      writeString(_protocolMapping.getOverloadMethodName(method));

      // length
      writeInt(args == null ? 0 : args.Length);

      // args
      if (args != null)
      {
        for (int i = 0; i < args.Length; i++)
        {
          // Each argument goes through writeObject, so a null argument becomes the null marker and
          // any other value is handled by the serializer for its runtime type.
          writeObject(args[i]);
        }
      }
    }
    
    /// <summary>
    /// This writes the success reply of a service method.
    /// Equivalent to :<code><pre> return value? </pre></code>
    /// </summary>
    /// <param name="value">The value, may be null.</param>
    public virtual void writeSuccessReply(object value)
    {
      // Layout: identifier and version, reply marker, then the value through writeObject, so a
      // null value is written as the null marker.
      writeIdentifier();
      
      // reply
      write(IhapService.IHAP_REPLY);

      writeObject(value);
    }

    /// <summary>
    /// This writes the fault reply of a service method.
    /// Equivalent to :<code><pre> fault, type, message? </pre></code>
    /// </summary>
    /// <param name="faultCode">The fault code of the reply.</param>
    /// <param name="fault">The exception thrown, may be null.</param>
    public virtual void writeFaultReply(FaultCode faultCode, Exception fault)
    { 
      // Layout: identifier and version, fault marker, the fault code as an int, the exception
      // message or a null marker when fault is null, then a null object.
      writeIdentifier();

      write(IhapService.IHAP_FAULT);
      
      writeInt((int)faultCode);

      writeString((fault != null)?fault.Message:null); // message
      
      writeObject(null);
    }


    /// <summary>
    /// These two bytes open every call and reply: the identifier marker and the version of the
    /// protocol mapping chosen at construction.
    /// </summary>
    private void writeIdentifier()
    {
      write(IhapService.IHAP_IDENTIFIER);
      write(_protocolMapping.getVersion());
    }

    public virtual void writeNull()
    {
      int pos = _pos;
      byte[] buffer = _buffer;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      buffer[pos++] = (byte)IhapService.IHAP_NULL;
      
      _pos = pos;
    }

    public virtual void writeBoolean(bool value)
    {
      int pos = _pos;
      byte[] buffer = _buffer;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      // A boolean is a single marker byte with no payload byte.
      if (value)
        buffer[pos++] = (byte)IhapService.IHAP_BOOLEAN_TRUE;
      else
        buffer[pos++] = (byte)IhapService.IHAP_BOOLEAN_FALSE;
      
      _pos = pos;
    }

    public virtual void writeByte(byte value)
    {
      int pos = _pos;
      byte[] buffer = _buffer;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      // A byte is the marker followed by the raw value, two bytes in all.
      buffer[pos++] = (byte)IhapService.IHAP_BYTE;
      buffer[pos++] = value;
      
      _pos = pos;
    }

    public virtual void writeChar(char value)
    {
      int pos = _pos;
      byte[] buffer = _buffer;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      // The UTF-16 code unit is written high byte first after the marker, three bytes in all.
      short charValue = (short)value;

      buffer[pos++] = (byte)IhapService.IHAP_CHAR;
      buffer[pos++] = ((byte) (charValue >> 8));
      buffer[pos++] = ((byte) charValue);
      
      _pos = pos;
    }

    public virtual void writeDate(DateTime value)
    {
      // When _refs already holds an index for value, addRef writes a back-reference and returns
      // true; only otherwise is the full date written.
      if (addRef(value))
        return;

      int pos = _pos;
      byte[] buf = _buffer;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      // The date is sent as a 64-bit millisecond count from Tools.convertDateTimeToMillis, most
      // significant byte first, 9 bytes with the marker.
      long millis = Tools.convertDateTimeToMillis(value);

      buf[pos++] = (byte)IhapService.IHAP_DATE;
      buf[pos++] = ((byte) (millis >> 56));
      buf[pos++] = ((byte) (millis >> 48));
      buf[pos++] = ((byte) (millis >> 40));
      buf[pos++] = ((byte) (millis >> 32));
      buf[pos++] = ((byte) (millis >> 24));
      buf[pos++] = ((byte) (millis >> 16));
      buf[pos++] = ((byte) (millis >> 8));
      buf[pos++] = ((byte) millis);

      _pos = pos;
    }

    public virtual void writeDouble(double value)
    {
      int pos = _pos;
      byte[] buf = _buffer;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      // Integral values take the shortest form: 0 and 1 as one marker byte, -128..127 as marker
      // plus one byte, -32768..32767 as marker plus two bytes. For 2.0 this gives the byte marker
      // and 0x02; for 300.0 the short marker, 0x01 and 0x2C.
      int intValue = (int) value;

      if (intValue == value) {
          if (intValue == 0) {
              buf[pos++] = (byte)IhapService.IHAP_DOUBLE_ZERO;
              _pos = pos;
              return;
          }
          else if (intValue == 1) {
              buf[pos++] = (byte)IhapService.IHAP_DOUBLE_ONE;
              _pos = pos;
              return;
          }
          else if (-0x80 <= intValue && intValue < 0x80) {
              buf[pos++] = (byte)IhapService.IHAP_DOUBLE_BYTE;
              buf[pos++] = (byte) intValue;
              _pos = pos;
              return;
          }
          else if (-0x8000 <= intValue && intValue < 0x8000) {
              buf[pos++] = (byte)IhapService.IHAP_DOUBLE_SHORT;
              buf[pos++] = ((byte) (intValue >> 8));
              buf[pos++] = (byte) intValue;
              _pos = pos;
              return;
          }
      }

      // Other values are sent as 4 bytes when the float conversion gives back the same value, for
      // example 0.5, and as 8 bytes otherwise, for example 0.1.
      float floatValue = (float) value;
      if (floatValue == value) {
        // GetBytes followed by ToInt32 recovers the raw IEEE bits, and the shifts below emit them
        // most significant byte first whatever the machine's byte order.
        byte[] bytes = System.BitConverter.GetBytes(floatValue);
        int bits = System.BitConverter.ToInt32(bytes, 0);

        buf[pos++] = (byte)IhapService.IHAP_DOUBLE_FLOAT;
        buf[pos++] = ((byte)(bits >> 24));
        buf[pos++] = ((byte)(bits >> 16));
        buf[pos++] = ((byte)(bits >> 8));
        buf[pos++] = ((byte)(bits));

        _pos = pos;
      }
      else {
        byte[] bytes = System.BitConverter.GetBytes(value);
        long bits = System.BitConverter.ToInt64(bytes, 0);

          buf[pos++] = (byte)IhapService.IHAP_DOUBLE_DOUBLE;
          buf[pos++] = ((byte) (bits >> 56));
          buf[pos++] = ((byte) (bits >> 48));
          buf[pos++] = ((byte) (bits >> 40));
          buf[pos++] = ((byte) (bits >> 32));
          buf[pos++] = ((byte) (bits >> 24));
          buf[pos++] = ((byte) (bits >> 16));
          buf[pos++] = ((byte) (bits >> 8));
          buf[pos++] = ((byte) bits);

          _pos = pos;
      }
    }

    public virtual void writeFloat(float value)
    {
      int pos = _pos;
      byte[] buf = _buffer;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      // Unlike writeDouble there is no separate form for 0 or 1; 0f is written as the byte form
      // with a 0 data byte, and 40000f, outside the short range, falls through to the 4-byte form.
      int intValue = (int) value;
      
      if (intValue == value) {
          if (-0x80 <= intValue && intValue < 0x80) {
              buf[pos++] = (byte)IhapService.IHAP_FLOAT_BYTE;
              buf[pos++] = ((byte) intValue);
              _pos = pos;
              return;
          }
          else if (-0x8000 <= intValue && intValue < 0x8000) {
              buf[pos++] = (byte)IhapService.IHAP_FLOAT_SHORT;
              buf[pos++] = ((byte) (intValue >> 8));
              buf[pos++] = ((byte) intValue);
              _pos = pos;
              return;
          }
      }

      {
          byte[] bytes = System.BitConverter.GetBytes(value);
          int bits = System.BitConverter.ToInt32(bytes, 0);

          buf[pos++] = (byte)IhapService.IHAP_FLOAT_FLOAT;
          buf[pos++] = ((byte) (bits >> 24));
          buf[pos++] = ((byte) (bits >> 16));
          buf[pos++] = ((byte) (bits >> 8));
          buf[pos++] = ((byte) bits);

          _pos = pos;
      }
    }

    public virtual void writeInt(int value)
    {
      int pos = _pos;
      byte[] buffer = _buffer;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      // Each range writes a leading byte that holds a base plus the high bits, so values in these
      // ranges need 1 to 3 bytes; values outside all three take the int marker and four big-endian
      // bytes. The range and base constants come from IhapConstants.
      if (IhapConstants.INT_1BYTE_MIN <= value && value <= IhapConstants.INT_1BYTE_MAX) {
          buffer[pos++] = (byte) (value + IhapConstants.INT_1BYTE_BASE);
      }
      else if (IhapConstants.INT_2BYTE_MIN <= value && value <= IhapConstants.INT_2BYTE_MAX) {
          // value >> 8 is an arithmetic shift, so a negative value in this range adds a negative
          // high part to INT_2BYTE_BASE; the low byte follows.
          buffer[pos++] = (byte) (IhapConstants.INT_2BYTE_BASE + (value >> 8));
          buffer[pos++] = (byte) (value);
      }
      else if (IhapConstants.INT_3BYTE_MIN <= value && value <= IhapConstants.INT_3BYTE_MAX) {
          buffer[pos++] = (byte) (IhapConstants.INT_3BYTE_BASE + (value >> 16));
          buffer[pos++] = (byte) (value >> 8);
          buffer[pos++] = (byte) (value);
      }
      else {
          buffer[pos++] = (byte)IhapService.IHAP_INT;
          buffer[pos++] = ((byte) (value >> 24));
          buffer[pos++] = ((byte) (value >> 16));
          buffer[pos++] = ((byte) (value >> 8));
          buffer[pos++] = ((byte) value);
      }
      _pos = pos;
    }

    public virtual void writeLong(long value)
    {
      int pos = _pos;
      byte[] buffer = _buffer;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      // Same scheme as writeInt with one more step: values in the LONG_4BYTE range take a marker
      // plus four bytes, and only values beyond it use the marker plus all eight bytes.
      if (IhapConstants.LONG_1BYTE_MIN <= value && value <= IhapConstants.LONG_1BYTE_MAX) {
          buffer[pos++] = (byte) (value + IhapConstants.LONG_1BYTE_BASE);
      }
      else if (IhapConstants.LONG_2BYTE_MIN <= value && value <= IhapConstants.LONG_2BYTE_MAX) {
          buffer[pos++] = (byte) (IhapConstants.LONG_2BYTE_BASE + (value >> 8));
          buffer[pos++] = (byte) (value);
      }
      else if (IhapConstants.LONG_3BYTE_MIN <= value && value <= IhapConstants.LONG_3BYTE_MAX) {
          buffer[pos++] = (byte) (IhapConstants.LONG_3BYTE_BASE + (value >> 16));
          buffer[pos++] = (byte) (value >> 8);
          buffer[pos++] = (byte) (value);
      }
      else if (IhapConstants.LONG_4BYTE_MIN <= value && value <= IhapConstants.LONG_4BYTE_MAX) {
          buffer[pos++] = (byte)IhapService.IHAP_LONG_INT;
          buffer[pos++] = ((byte) (value >> 24));
          buffer[pos++] = ((byte) (value >> 16));
          buffer[pos++] = ((byte) (value >> 8));
          buffer[pos++] = ((byte) value);
      }
      else {
          buffer[pos++] = (byte)IhapService.IHAP_LONG_LONG;
          buffer[pos++] = ((byte) (value >> 56));
          buffer[pos++] = ((byte) (value >> 48));
          buffer[pos++] = ((byte) (value >> 40));
          buffer[pos++] = ((byte) (value >> 32));
          buffer[pos++] = ((byte) (value >> 24));
          buffer[pos++] = ((byte) (value >> 16));
          buffer[pos++] = ((byte) (value >> 8));
          buffer[pos++] = ((byte) value);
      }
      _pos = pos;
    }

    public virtual void writeShort(short value)
    {
      int pos = _pos;
      byte[] buffer = _buffer;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      // Shorts are not compacted: always the marker plus two big-endian bytes.
      buffer[pos++] = (byte)IhapService.IHAP_SHORT;
      buffer[pos++] = ((byte) (value >> 8));
      buffer[pos++] = ((byte) value);
      _pos = pos;
    }

    public virtual void writeString(string value)
    {
      // Checked in order: null marker, object back-reference from _refs, then string
      // back-reference from _stringRefs; only a string missed by both is written out in full.
      if (value == null) {
          writeNull();
          return;
      }
      else if (addRef(value)) {
        return;
      }
      else if (addStringRef(value)) {
        return;
      }
      
      int pos = _pos;
      byte[] buf = _buffer;

      char[] chars = value.ToCharArray();
      int offset = 0;
      int j = 0; // value index
      int strLen = value.Length;
      
      int sLen = 0;
      // sLen counts characters, with a surrogate pair counted once because the extra j++ skips its
      // second half; when BLOCK_SIZE characters have built up they are sent as a chunk marker
      // followed by their UTF-8 bytes, and counting restarts after them.
      for (; j < strLen; j++) {
          sLen++;
          if (Char.IsSurrogate(chars[j]))
            j++; // Surrogate, increment now and it gets incremented in the for loop

          if(sLen == IhapConstants.BLOCK_SIZE){
              // Re-read _pos because writeUtf8 for an earlier chunk flushed the buffer and reset
              // it.
              pos = _pos;
              
              if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
                  Flush();
                  pos = 0;
              }

              buf[pos++] = (byte)IhapService.IHAP_STRING_CHUNK;
              _pos = pos;
              writeUtf8(chars, offset, j + 1 - offset);

              offset = j + 1;
              sLen = 0;
          }
      }
      
      pos = _pos;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      // The final piece's header holds its character count, not its byte count: a five-character
      // string with one 'é' has sLen 5 but 6 UTF-8 bytes, and if 5 is within
      // IHAP_STRING_DIRECT_MAX the header is the single byte IHAP_STRING_DIRECT + 5, otherwise the
      // string marker and a two-byte length. An empty string arrives here with sLen 0.
      if (sLen <= IhapService.IHAP_STRING_DIRECT_MAX) {
          buf[pos++] = (byte) (IhapService.IHAP_STRING_DIRECT + sLen);
      }
      else {
          buf[pos++] = (byte)IhapService.IHAP_STRING;
          buf[pos++] = ((byte) (sLen >> 8));
          buf[pos++] = ((byte) sLen);
      }
      _pos = pos;
     
      // The header is still in the buffer; writeUtf8 flushes it before writing the text, so the
      // header precedes the bytes it describes.
      writeUtf8(chars, offset, j - offset);
    }

    public virtual void writeObject(object value)
    {
      if (value == null) {
          writeNull();
          return;
      }

      // The serializer receives this stream and writes through it, so nested values share the same
      // buffer and reference tables.
      DeSerializer writeRep = _protocolMapping.getSerializer(value.GetType());
      writeRep.writeObject(value, this);
    }
    
    public virtual void writeBooleanArray(bool[] value)
    {
      if (value == null) {
        writeNull();
        return;
      }

      // Arrays are registered with _refs before their contents, so a later repeat that _refs
      // recognizes is written as a back-reference.
      if (addRef(value)) {
        return;
      }

      int pos = _pos;
      byte[] buffer = _buffer;
      bool[] data = value;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      buffer[pos++] = (byte)IhapService.IHAP_BOOLEAN_ARRAY;
      _pos = pos;

      // Each array is a marker, the length through writeInt, then every element through its scalar
      // writer, so each element carries its own marker byte.
      writeInt(data.Length);
      
      foreach(bool dataElem in data)
      {
        writeBoolean(dataElem);
      }

    }

    public virtual void writeByteArray(byte[] value)
    {
      if (value == null) {
          writeNull();
          return;
      }
      
      if (addRef(value)) {
        return;
      }

      // Byte arrays have no array marker of their own; they use the chunked binary form of Write.
      Write(value, 0, value.Length);
    }
    
    public virtual void writeCharArray(char[] value)
    {
      if (value == null) {
        writeNull();
        return;
      }

      // Here the check comes before the contents and registration after them: a known array is
      // written as a back-reference by addRef, and a new one is sent as a marker plus its text
      // before being added to _refs.
      if (containsRef(value)) {
        addRef(value);
        return;
      }

      int pos = _pos;
      byte[] buffer = _buffer;
      char[] data = value;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      buffer[pos++] = (byte)IhapService.IHAP_CHAR_ARRAY;
      _pos = pos;

      // The characters are copied into a new string, so they pass through writeString's reference
      // checks and chunking.
      writeString(new string(value));
      addRef(value);
    }

    public virtual void writeDoubleArray(double[] value)
    {
      if (value == null) {
        writeNull();
        return;
      }

      if (addRef(value)) {
        return;
      }

      int pos = _pos;
      byte[] buffer = _buffer;
      double[] data = value;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      buffer[pos++] = (byte)IhapService.IHAP_DOUBLE_ARRAY;
      _pos = pos;

      writeInt(data.Length);
      
      foreach(double dataElem in data)
      {
        writeDouble(dataElem);
      }
    }

    public virtual void writeFloatArray(float[] value)
    {
      if (value == null) {
        writeNull();
        return;
      }
      
      if (addRef(value)) {
        return;
      }

      int pos = _pos;
      byte[] buffer = _buffer;
      float[] data = value;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      buffer[pos++] = (byte)IhapService.IHAP_FLOAT_ARRAY;
      _pos = pos;

      writeInt(data.Length);
      
      foreach(float dataElem in data)
      {
        writeFloat(dataElem);
      }
    }

    public virtual void writeIntArray(int[] value)
    {
      if (value == null) {
          writeNull();
          return;
      }

      if (addRef(value)) {
        return;
      }

      int pos = _pos;
      byte[] buffer = _buffer;
      int[] data = value;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      buffer[pos++] = (byte)IhapService.IHAP_INT_ARRAY;
      _pos = pos;

      writeInt(data.Length);
      
      foreach(int dataElem in data)
      {
        writeInt(dataElem);
      }
    }
    
    public virtual void writeLongArray(long[] value)
    {
      if (value == null) {
          writeNull();
          return;
      }

      if (addRef(value)) {
        return;
      }

      int pos = _pos;
      byte[] buffer = _buffer;
      long[] data = value;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      buffer[pos++] = (byte)IhapService.IHAP_LONG_ARRAY;
      _pos = pos;

      writeInt(data.Length);
      
      foreach(long dataElem in data)
      {
        // Each element picks its own width, so an array of small values stays compact.
        writeLong(dataElem);
      }
    }
    
    public virtual void writeShortArray(short[] value)
    {
      if (value == null) {
        writeNull();
        return;
      }

      if (addRef(value)) {
        return;
      }

      int pos = _pos;
      byte[] buffer = _buffer;
      short[] data = value;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      buffer[pos++] = (byte)IhapService.IHAP_SHORT_ARRAY;
      _pos = pos;

      writeInt(data.Length);
      
      foreach(short dataElem in data)
      {
        writeShort(dataElem);
      }
    }

    public virtual void writeStringArray(string[] value)
    {
      if (value == null) {
        writeNull();
        return;
      }
      
      if (addRef(value)) {
        return;
      }

      int pos = _pos;
      byte[] buffer = _buffer;
      string[] data = value;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      buffer[pos++] = (byte)IhapService.IHAP_STRING_ARRAY;
      _pos = pos;

      writeInt(data.Length);
      
      foreach(string dataElem in data)
      {
        // Null elements are written as null markers by writeString, and repeated strings can
        // become references.
        writeString(dataElem);
      }
    }

    private class Block {
        internal int length;
        internal int charStartPos;

        public Block(int length, int charStartPos) {
            this.length = length;
            this.charStartPos = charStartPos;
        }
    }

    /// <summary>
    /// Flushes first because the encoded bytes go straight to the wrapped stream; GetBytes emits no
    /// byte-order mark.
    /// </summary>
    private void writeUtf8(char[] value, int charOffset, int nrOfChars)
    {
      Flush();

      UTF8Encoding utf8EncodingProvider = new UTF8Encoding();
      byte[] bytes = utf8EncodingProvider.GetBytes(value, charOffset, nrOfChars);

      _os.Write(bytes, 0, bytes.Length);
    }

    private void writeRef(int value)
    {
      int pos = _pos;
      byte[] b = _buffer;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      // The index picks the width: up to 0xff one byte, up to 0xffff two, otherwise four, each
      // after its own marker; index 300 gives the int-sized marker, 0x01 and 0x2C.
      if (value <= 0xff) {
          b[pos++] = (byte)IhapService.IHAP_REF_SHORT;
          b[pos++] = ((byte) value);
      }
      else if (value <= 0xffff) {
          b[pos++] = (byte)IhapService.IHAP_REF_INT;
          b[pos++] = ((byte) (value >> 8));
          b[pos++] = ((byte) value);
      }
      else {
          b[pos++] = (byte)IhapService.IHAP_REF_LONG;
          b[pos++] = ((byte) (value >> 24));
          b[pos++] = ((byte) (value >> 16));
          b[pos++] = ((byte) (value >> 8));
          b[pos++] = ((byte) value);
      }
      _pos = pos;
    }

    private void writeStringRef(int value)
    {
      int pos = _pos;
      byte[] buffer = _buffer;
      
      if (IhapOutputStream.BUFFER_SIZE <= pos + 16) {
          Flush();
          pos = 0;
      }

      // Same widths as writeRef, but with the string-reference markers, which set indices into
      // _stringRefs apart from indices into _refs.
      if (value <= 0xff) {
          buffer[pos++] = (byte)IhapService.IHAP_STR_REF_SHORT;
          buffer[pos++] = ((byte) value);
      }
      else if (value <= 0xffff) {
          buffer[pos++] = (byte)IhapService.IHAP_STR_REF_INT;
          buffer[pos++] = ((byte) (value >> 8));
          buffer[pos++] = ((byte) value);
      }
      else {
          buffer[pos++] = (byte)IhapService.IHAP_STR_REF_LONG;
          buffer[pos++] = ((byte) (value >> 24));
          buffer[pos++] = ((byte) (value >> 16));
          buffer[pos++] = ((byte) (value >> 8));
          buffer[pos++] = ((byte) value);
      }

      _pos = pos;
    }

    public virtual bool addRef(object value)
    {
      // A non-negative result from _refs.put is taken as an existing index and written as a
      // reference; a negative one means the caller must write the value itself.
      int ref_ = _refs.put(value);

      if (ref_ >= 0) {
          writeRef(ref_);
          return true;
      }
      else {
          return false;
      }
    }

    public virtual bool containsRef(object value)
    {
      // Looks the value up without writing anything, unlike addRef.
      int ref_ = _refs.get(value);

      return ref_ >= 0;
    }


    /// <summary>
    /// Removes a reference - use if the item will garbage collect.
    /// For example, if you allocate the ONLY direct reference to
    /// a stream in the protocol, then dispose of the stream when
    /// it closes, allocate it directly as a reference:
    /// out.addRef(stream); stream.close(); out.removeRef(this);
    /// </summary>
    /// <param name="obj">Object to remove the reference from.</param>
    /// <returns>True if reference was removed and false if not or no map exists.</returns>
    public virtual bool removeRef(object obj)
    {
        // _refs is set by its field initializer, so as shown this returns true after asking the
        // table to drop obj.
        if (_refs != null) {
            _refs.remove(obj);

            return true;
        }
        else
            return false;
    }

    private bool addStringRef(string value)
    {
      // Mirrors addRef against _stringRefs, writing a string reference on a hit.
      int ref_ = _stringRefs.put(value);

      if (ref_ >= 0) {
          writeStringRef(ref_);
          return true;
      }
      else {
          return false;
      }
    }


    private void flushBuffer()
    {
      int offset = _pos;

      // An empty buffer writes nothing; otherwise the first _pos bytes are handed over and
      // buffering restarts at index 0.
      if (offset > 0) {
        _pos = 0;

        _os.Write(_buffer, 0, offset);
      }
    }
  }
}
