using System.Runtime.Serialization;

namespace PelvoZa.libSvDTO
{
    /// <summary>
    /// One part of a data dictionary.
    /// </summary>
    [DataContract]
    public class DataDictionaryPartDTO
    {
    }
}
