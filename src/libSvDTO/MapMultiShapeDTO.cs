using System.Runtime.Serialization;

namespace PelvoZa.libSvDTO
{
    /// <summary>
    /// Multi-shape of a district as drawn on the map.
    /// </summary>
    [DataContract]
    public class MapMultiShapeDTO
    {
    }
}
