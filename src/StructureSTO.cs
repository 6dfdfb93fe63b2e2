/*
 * Holds one member each of four DTO types, FileInfoDTO, CensusGeometryListDTO,
 * ACSDistrictSummaryReportDefinitionListDTO and RegionDTO, each exposed through a DataMember
 * property; no constructor sets them, so all four start null.
 */
using System.Runtime.Serialization;
using PelvoZa.libSvDTO;

namespace PelvoZa.libSTO
{
    public class StructureSTO
    {
        private FileInfoDTO _dummyFileInfoDTO;
        private CensusGeometryListDTO _dummyRecordCensusGeometryListDTO;
        private ACSDistrictSummaryReportDefinitionListDTO _dummyACSDistrictSummaryReportDefinitionListDTO;
        private RegionDTO _dummyRegionDTO;


        [DataMember]
        public FileInfoDTO dummyFileInfoDTO
        {
            get { return _dummyFileInfoDTO; }
            set { _dummyFileInfoDTO = value; }
        }


        [DataMember]
        public CensusGeometryListDTO dummyRecordCensusGeometryListDTO
        {
            get { return _dummyRecordCensusGeometryListDTO; }
            set { _dummyRecordCensusGeometryListDTO = value; }
        }


        /// <summary>
        /// The serialized member name comes from this property name, not from the field, so
        /// renaming the property changes the contract.
        /// </summary>
        [DataMember]
        public ACSDistrictSummaryReportDefinitionListDTO dummayACSDistrictSummaryReportDefinitionListDTO
        {
            get { return _dummyACSDistrictSummaryReportDefinitionListDTO; }
            set { _dummyACSDistrictSummaryReportDefinitionListDTO = value; }
        }


        [DataMember]
        public RegionDTO dummyRegionDTO
        {
            get { return _dummyRegionDTO; }
            set { _dummyRegionDTO = value; }
        }
    }
}
