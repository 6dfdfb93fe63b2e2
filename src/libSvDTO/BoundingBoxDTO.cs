using System.Runtime.Serialization;

namespace PelvoZa.libSvDTO
{
    /// <summary>
    /// Minimal bounding box of a district shape, one of its outer rings or one of its holes.
    /// </summary>
    [DataContract]
    public class BoundingBoxDTO
    {
    }
}
