using System.Runtime.Serialization;

namespace PelvoZa.libSvDTO
{
    /// <summary>
    /// One entry of a layer's data dictionary.
    /// </summary>
    [DataContract]
    public class DataDictionaryDTO
    {
    }
}
