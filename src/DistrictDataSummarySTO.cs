/*
 * Returns summary data rows for one district, identified by district ID, together with an error
 * string in one data contract.
 */
using System;
using System.Collections.Generic;
using PelvoZa.libSvDTO;
using System.Runtime.Serialization;

namespace PelvoZa.libSTO
{
    [DataContract]
    public class DistrictDataSummarySTO
    {
        private int _districtID;
        private List<RegionDataDTO> _districtDataSummaryList;
        private String _errorMessage;

        public DistrictDataSummarySTO()
        {
            _districtDataSummaryList = new List<RegionDataDTO>();
            // -1 stands for no district chosen; the list begins empty, so a reply with no rows
            // still serializes as an empty collection rather than null.
            _districtID = -1;
            _errorMessage = "";
        }


        [DataMember]
        public int districtID
        {
            get { return _districtID; }
            set { _districtID = value; }
        }


        [DataMember]
        public List<RegionDataDTO> districtDataSummaryList
        {
            get { return _districtDataSummaryList; }
            set { _districtDataSummaryList = value; }
        }


        [DataMember]
        public String errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
    }
}
