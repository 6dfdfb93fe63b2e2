using System.Runtime.Serialization;

namespace PelvoZa.libSvDTO
{
    /// <summary>
    /// List record of census geometry.
    /// </summary>
    [DataContract]
    public class CensusGeometryListDTO
    {
    }
}
