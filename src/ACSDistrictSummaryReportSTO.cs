/*
 * Returns a list of district summary rows with an error string as one data contract; the
 * constructor starts with an empty list and an empty message, so neither is null on a new
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelvoZa.libSvDTO;

namespace PelvoZa.libSTO
{
    [DataContract]
    public class ACSDistrictSummaryReportSTO
    {
        /// <summary>
        /// These fields are public but have no DataMember attribute, so under the opt-in data
        /// contract only the properties below are serialized; field and property read and write the
        /// same value.
        /// </summary>
        public List<ACSDistrictSummaryDataDTO> _dataSummary;
        public String _errorMessage;

        public ACSDistrictSummaryReportSTO()
        {
            _dataSummary = new List<ACSDistrictSummaryDataDTO>();
            _errorMessage = "";
        }


        [DataMember]
        public List<ACSDistrictSummaryDataDTO> dataSummary
        {
            get { return _dataSummary; }
            set { _dataSummary = value; }
        }


        [DataMember]
        public string errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
    }
}
