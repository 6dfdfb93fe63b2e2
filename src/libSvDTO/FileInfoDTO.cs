using System.Runtime.Serialization;

namespace PelvoZa.libSvDTO
{
    /// <summary>
    /// Descriptive record of one file.
    /// </summary>
    [DataContract]
    public class FileInfoDTO
    {
    }
}
