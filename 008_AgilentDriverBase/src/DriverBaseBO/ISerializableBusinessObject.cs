using System;

namespace Agilent.DriverBase.DriverBaseBO
{
  /// <summary>
  /// serialization interface, only internal use, hence no doc-comments
  /// business object must provide
  /// - a no-argument non public constructor
  /// - public or internal friend class declaration for serializer support [XmlTypeAttribute]
  /// </summary>
  public interface ISerializableBusinessObject
  {
    /// <summary>
    /// Also used to copy one object from another, so it must overwrite all state and not merge.
    /// </summary>
    void FromSerializer(Object serObj); // handles also copy
    /// <summary>
    /// May return internal state and not a clone; callers must not change it.
    /// </summary>
    Object ToSerializer(); // does not need to be a clone
  }
}
