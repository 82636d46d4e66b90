using System;
using System.Net;
using System.Text;
using System.Collections.Generic;

namespace com.daltenor.artes.ihas.xml
{
	/// <summary>
	/// Static helpers that write XML attributes into a StringBuilder and parse separator-joined
	/// attribute values back into lists.
	/// </summary>
	class XmlFormatHelper
	{
	  

	  /// <summary> Appends an attribute value {@code value} behind the name {@code attributeName}
	  /// to the attribute value pair string.
	  /// </summary>
	  /// <param name="result">XML string to append.
	  /// </param>
	  /// <param name="attributeName">name of the attribute
	  /// </param>
	  /// <param name="value">value of this attribute
	  /// </param>
	  public static void  addAttributeValue(StringBuilder result, System.String attributeName, System.String value)
	  {
	     result.Append(XmlFormatConstants.SPACE);
	     result.Append(attributeName);
	     result.Append(XmlFormatConstants.EQUAL);
	     result.Append(XmlFormatConstants.QUOTE);
	     // The value is appended as is, with no escaping. A quote or ampersand in it ends up in
	     // the output unchanged.
	     result.Append(value);
	     result.Append(XmlFormatConstants.QUOTE);
	  }
	  
	  /// <summary> Appends a list of integers {@code value} behind the name 
	  /// {@code attributeName}.
	  /// </summary>
	  /// <param name="result">XML string to append.
	  /// </param>
	  /// <param name="attributeName">name of the attribute.
	  /// </param>
	  /// <param name="values">of the attribute.
	  /// </param>
	  public static void  addAttributeValue(StringBuilder result, System.String attributeName, System.Collections.Generic.List<int> values)
	  {
	     result.Append(XmlFormatConstants.SPACE);
	     result.Append(attributeName);
	     result.Append(XmlFormatConstants.EQUAL);
	     result.Append(XmlFormatConstants.QUOTE);
	     // If the list is empty the attribute is still written, with an empty quoted value.
	     for (int i = 0; i < values.Count; i++)
	     {
	        // The separator goes only between items, so the result has no trailing separator. For
	        // example, 1, 2, 3 is written as the three numbers joined by SEPARATOR.
	        if (i > 0)
	        {
	           result.Append(XmlFormatConstants.SEPARATOR);
	        }
	        // Each int is appended in the current culture's number format, which can put a minus
	        // sign in front of negative values.
	        result.Append(values[i]);
	     }
	     result.Append(XmlFormatConstants.QUOTE);
	  }

     /// <summary> Appends a list of ip addresses {@code value} behind the name 
     /// {@code attributeName}.
     /// </summary>
     /// <param name="result">XML string to append.
     /// </param>
     /// <param name="attributeName">name of the attribute.
     /// </param>
     /// <param name="ipAddresses">ip addresses.
     /// </param>
     public static void  addAttributeValue(StringBuilder result, String attributeName, List<String> ipAddresses)
     {
        result.Append(XmlFormatConstants.SPACE);
        result.Append(attributeName);
        result.Append(XmlFormatConstants.EQUAL);
        result.Append(XmlFormatConstants.QUOTE);
        // The strings are joined as given. A string that itself contains SEPARATOR would split
        // into several items when read back.
        for (int i = 0; i < ipAddresses.Count; i++)
        {
           if (i > 0)
           {
              result.Append(XmlFormatConstants.SEPARATOR);
           }
           result.Append(ipAddresses[i]);
        }
        result.Append(XmlFormatConstants.QUOTE);
     }

     /// <summary>
     /// Writes each IPAddress in its ToString form, joined by SEPARATOR in the same way as the
     /// string list overload.
     /// </summary>
     public static void  addAttributeValue(StringBuilder result, String attributeName, List<IPAddress> ipAddresses)
     {
        result.Append(XmlFormatConstants.SPACE);
        result.Append(attributeName);
        result.Append(XmlFormatConstants.EQUAL);
        result.Append(XmlFormatConstants.QUOTE);
        for (int i = 0; i < ipAddresses.Count; i++)
        {
           if (i > 0)
           {
              result.Append(XmlFormatConstants.SEPARATOR);
           }
           result.Append(ipAddresses[(i)].ToString());
        }
        result.Append(XmlFormatConstants.QUOTE);
     }
	  
     /// <summary> Generates a list of strings from a string.
     /// </summary>
     /// <param name="value">string to analyze.
     /// </param>
     /// <returns> List of strings.
     /// </returns>
     internal static List<String> createStringListFromSepString(System.String value)
     {
        List<String> result = new List<String>();

        // A null or empty input gives an empty list instead of a single empty entry.
        if (value != null && value.Length > 0)
        {
           // Empty parts are kept, so two separators in a row produce an empty string in the list.
           System.String[] strParts = value.Split(new Char[]{XmlFormatConstants.SEPARATOR});
           foreach (System.String s in strParts)
           {
              result.Add(s);
           }
        }
        return result;
     }
	  

	  /// <summary> Generates a list of integers from a string.
	  /// </summary>
	  /// <param name="value">string to analyze.
	  /// </param>
	  /// <returns> List of integers.
	  /// </returns>
      internal static List<int> createIntegerListFromSepString(System.String value)
     {
		// Unlike the string version, null throws here. An empty string gives one empty part, and
		// int.Parse rejects that with a FormatException.
		System.String[] strParts = value.Split(new Char[]{XmlFormatConstants.SEPARATOR});
		List<int> result = new List<int>();
		foreach (System.String s in strParts)
		{
			result.Add(int.Parse(s));
		}
		return result;
	  }
	  
	  /// <summary>
	  /// Returns null when either the value or the type is null. Any parse failure is rethrown as
	  /// an XmlException.
	  /// </summary>
	  static internal com.daltenor.util.platform.LoadMeasure createLoadMeasure(System.String value, System.String type)
	  {
	     com.daltenor.util.platform.LoadMeasure result = null;
	     
	     if (value != null && type != null)
	     {
	        try
	        {
	           double doubleValue = XmlFormatConstants.LOAD_FORMAT.Parse(value);
	           // The enum name is matched case-sensitively, because ignoreCase is false.
	           com.daltenor.util.platform.BalancingType balancingType = (com.daltenor.util.platform.BalancingType) System.Enum.Parse(typeof(com.daltenor.util.platform.BalancingType), type, false);
	           result = new com.daltenor.util.platform.LoadMeasure(doubleValue, balancingType);
	        }
	        catch (System.Exception e)
	        {
	           // Both number and enum parse errors are wrapped here, with the original exception
	           // kept as the inner exception.
	           throw new System.Xml.XmlException("Invalid load value or balancing type", e);
	        }
	     }
	     return result;
	  }
	}
}
