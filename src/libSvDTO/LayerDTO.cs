using System.Runtime.Serialization;

namespace PelvoZa.libSvDTO
{
    /// <summary>
    /// One map layer.
    /// </summary>
    [DataContract]
    public class LayerDTO
    {
    }
}
