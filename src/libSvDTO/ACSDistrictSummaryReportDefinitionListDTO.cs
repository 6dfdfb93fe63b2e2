using System.Runtime.Serialization;

namespace PelvoZa.libSvDTO
{
    /// <summary>
    /// List record of ACS district summary report definitions.
    /// </summary>
    [DataContract]
    public class ACSDistrictSummaryReportDefinitionListDTO
    {
    }
}
