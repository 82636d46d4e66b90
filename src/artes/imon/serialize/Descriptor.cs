/*
 * A cloneable set of named field values. It can get, set or remove a single field, set several
 * fields from name and value arrays, and read values for given names. It also offers validity,
 * equality and hash checks.
 */
using System;
namespace com.daltenor.artes.imon.serialize
{
   interface Descriptor : System.ICloneable
   {
      Object getFieldValue(System.String fieldName);

      void setField(System.String fieldName, Object fieldValue);

      System.String[] getFields();

      System.String[] getFieldNames();

      Object[] getFieldValues(System.String[] fieldNames);

      void removeField(System.String fieldName);

      void setFields(System.String[] fieldNames, Object[] fieldValues);

      Object clone();

      bool isValid();

      bool Equals(Object obj);

      int HashCode();
   }
}
