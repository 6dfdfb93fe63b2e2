using System.Runtime.Serialization;

namespace PelvoZa.libSvDTO
{
    /// <summary>
    /// One denominator entry of the data dictionary.
    /// </summary>
    [DataContract]
    public class DataDictionaryDenominatorDTO
    {
    }
}
