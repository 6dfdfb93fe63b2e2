using System.Runtime.Serialization;

namespace PelvoZa.libSvDTO
{
    /// <summary>
    /// One point, such as the center point of a district.
    /// </summary>
    [DataContract]
    public class PointDTO
    {
    }
}
