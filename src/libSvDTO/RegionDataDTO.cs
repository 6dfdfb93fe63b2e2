using System.Runtime.Serialization;

namespace PelvoZa.libSvDTO
{
    /// <summary>
    /// Data of one region of a layer, or of a district's summary.
    /// </summary>
    [DataContract]
    public class RegionDataDTO
    {
    }
}
