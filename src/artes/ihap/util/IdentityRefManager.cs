using System;
using System.Text;

namespace com.daltenor.artes.ihap.util
{
	/// <summary>
	/// An identity HashMap where each element has a int value.
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class IdentityRefManager 
	{
		/// <summary>
		/// Used as return value for get(object) and put(object) and remove(object) to signalize an "null" element-value.
		/// </summary>
		public const System.Int32 NULL = -1;

		private object[] _keys;
		private int[] _values;
		private int _size;
		private int _mask;

		/// <summary>
		/// Creates an new instance of IdentityHashMap
		/// </summary>
		public IdentityRefManager()
		{
			// The capacity must stay a power of two so that length - 1 works as a bit mask. resize
			// keeps this by multiplying by four.
			_keys = new object[256];
			_values = new int[256];
			_mask = _keys.Length-1;
			_size = 0;
		}

		/// <summary>
		/// Removes allents from this IdentityHashMap.
		/// </summary>
		public virtual void clear()
		{
			// Clearing empties every slot but keeps the current capacity.
			object[] keys = _keys;
			int[] values = _values;
			for(int i=keys.Length-1; i>=0; i--)
			{
				keys[i] = null;
				values[i] = 0;
			}
			_size = 0;
		}

		/// <summary>
		/// Gets the size of this HashMap
		/// </summary>
		/// <returns>the size of this HashMap</returns>
		public virtual int size()
		{
			return _size;
		}

		/// <summary>
		/// Returns the value of the given key or null if there isn't any.
		/// </summary>
		/// <param name="key">the key for the requested value</param>
		/// <returns>the hold value or null if there isn't any.</returns>
		public virtual int get(Object key)
		{
			int mask = _mask;
			// The slot is the hash modulo the mask, masked again so it is never negative. With
			// mask 255, hash 1000 gives 235 and hash -3 gives 253.
			int index = ((IdentityHashCodeProvider.identityHashCode(key) % mask) & mask);
			Object[] keys = _keys;
			
			while(true)
			{
				Object candidate = keys[index];
				if(candidate == null)
				{
					return NULL;
				}
				
				// Keys match by reference, or by Equals when the stored key is a boxed value type.
				if(object.ReferenceEquals(candidate,key) || (((candidate.GetType().IsValueType && candidate.Equals(key)))))
				{
					return _values[index];
				}
				index = ((index+1) % mask);
			}
		}

		private void resize(int newSize)
		{
			object[] newKeys = new object[newSize];
			int[] newValues = new int[newSize];
			_mask = newKeys.Length-1;
			int mask = _mask;
			object[] keys = _keys;
			int[] values = _values;
			for(int i=keys.Length-1; i>=0; i--)
			{
				Object key = keys[i];
				if(key == null)
				{
					continue;
				}
				int index = ((IdentityHashCodeProvider.identityHashCode(key) % mask) & mask);
				while(true)
				{
					if(newKeys[index] == null)
					{
						newKeys[index] = key;
						newValues[index] = values[i];
						break;
					}
					index = ((index+1) % mask);
				}
			}
			_keys = newKeys;
			_values = newValues;
		}

		/// <summary>
		/// Puts a key into this HashMap or updates an already stored value for the given key in this HashMap
		/// </summary>
		/// <param name="key">the key</param>
		/// <returns>the number of stored values of this HashMap</returns>
		public virtual int put(Object key)
		{
			int mask = _mask;
			int index = ((IdentityHashCodeProvider.identityHashCode(key) % mask) & mask);
			Object[] keys = _keys;
			while(true)
			{
                Object candidate = keys[index];
				if(candidate == null)
				{
					keys[index] = key;
					// Each new key gets the current count as its value, so the first key gets 0,
					// the second gets 1, and so on.
					_values[index] = _size++;
					// The table grows fourfold once it is a quarter full. With 256 slots, the 64th
					// insert grows it to 1024.
					if(keys.Length <= (4 * _size))
					{
						resize(4*keys.Length);
					}
					// NULL marks a newly added key. For a key already present, its stored value is
					// returned instead.
					return NULL;
				}
				else if(object.ReferenceEquals(candidate,key) || (candidate.GetType().IsValueType && candidate.Equals(key)))
				{
					return _values[index];
				}
				index = ((index+1) % mask);
			}
		}

		/// <summary>
		/// Removes a key from this HashMap
		/// </summary>
		/// <param name="key">the key the remove</param>
		/// <returns>the index of the removed key or -1 if there wasn't any.</returns>
		public virtual int remove(Object key)
		{
			int mask = _mask;
			int index = IdentityHashCodeProvider.identityHashCode(key) % mask & mask;
			while(true)
			{
				Object candidate = _keys[index];
				if(candidate == null)
				{
					return NULL;
				}
				if(object.ReferenceEquals(candidate,key) || ((candidate.GetType().IsValueType && candidate.Equals(key))))
				{
					_keys[index] = null;
					_size--;
					int result = _values[index];
					index = ((index+1) % mask);
					while(_keys[index] != null)
					{
						Object moved = _keys[index];
						int movedValue = _values[index];
						_keys[index] = null;
						int slot = ((IdentityHashCodeProvider.identityHashCode(moved) % mask) & mask);
						while(_keys[slot] != null)
						{
							slot = ((slot+1) % mask);
						}
						_keys[slot] = moved;
						_values[slot] = movedValue;
						index = ((index+1) % mask);
					}
					// Returns the removed key's value, or NULL when the key is absent.
					return result;
				}
				index = ((index+1) % mask);
			}
		}
		
		/// <summary>
		/// Converts the all key-values to an string with the following format: IndentityRefMap[&lt;key1&gt;:&lt;value1&gt;, ... ,&lt;keyN&gt;:&lt;valueN&gt;]
		/// </summary>
		/// <returns>an String specifying all keys and values of this HashMaps</returns>
		public override System.String ToString()
		{
			StringBuilder sbuf = new StringBuilder();
			sbuf.Append("IndentityRefMap[");
			int index = 0;
			// Walks every slot up to the mask, so entries appear in slot order, not insertion
			// order.
			for(int i=0; i<=_mask; i++)
			{
				if(_keys[i] != null)
				{
					if(index > 0)
						sbuf.Append(", ");
					sbuf.Append(_keys[i]);
					sbuf.Append(":");
					sbuf.Append(_values[i]);
					index++;
				}
			}
    
			sbuf.Append("]");
			return sbuf.ToString();
		}
	}
}
