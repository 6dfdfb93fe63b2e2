using System.Runtime.Serialization;

namespace PelvoZa.libSvDTO
{
    /// <summary>
    /// One entry of summary data in a district's ACS summary report.
    /// </summary>
    [DataContract]
    public class ACSDistrictSummaryDataDTO
    {
    }
}
