using System.Runtime.Serialization;

namespace PelvoZa.libSvDTO
{
    /// <summary>
    /// Name and value pair of one region's data.
    /// </summary>
    [DataContract]
    public class RegionDataNameAndValueDTO
    {
    }
}
