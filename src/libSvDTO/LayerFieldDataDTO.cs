using System.Runtime.Serialization;

namespace PelvoZa.libSvDTO
{
    /// <summary>
    /// Field data of one map layer.
    /// </summary>
    [DataContract]
    public class LayerFieldDataDTO
    {
    }
}
