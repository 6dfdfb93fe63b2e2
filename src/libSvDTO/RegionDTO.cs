using System.Runtime.Serialization;

namespace PelvoZa.libSvDTO
{
    /// <summary>
    /// Identifier record of one region of a layer.
    /// </summary>
    [DataContract]
    public class RegionDTO
    {
    }
}
