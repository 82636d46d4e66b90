namespace com.daltenor.artes.ihap.serialize
{
    /// <summary>
    /// Type codes written ahead of the class name of an object, enum or collection.
    /// </summary>
    internal enum Code
    {
        SERIALIZABLE = IhapConstants.OBJECT_VALUE,
        ENUM = IhapConstants.ENUM_VALUE,
        COLLECTION = IhapConstants.COLLECTION_VALUE
    }
}
