using System.Runtime.Serialization;

namespace PelvoZa.libSvDTO
{
    /// <summary>
    /// List record of district plan types.
    /// </summary>
    [DataContract]
    public class DistrictPlanTypeListDTO
    {
    }
}
