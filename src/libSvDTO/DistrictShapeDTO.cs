using System.Runtime.Serialization;

namespace PelvoZa.libSvDTO
{
    /// <summary>
    /// Combined geometry of one district.
    /// </summary>
    [DataContract]
    public class DistrictShapeDTO
    {
    }
}
