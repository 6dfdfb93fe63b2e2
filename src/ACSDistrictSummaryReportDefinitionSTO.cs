/*
 * Wraps a byte-array result and an error string in one data contract so both serialize together; a
 * new instance has null results and an empty error message.
 */
using System;
using System.Runtime.Serialization;

namespace PelvoZa.libSTO
{
    [DataContract]
    public class ACSDistrictSummaryReportDefinitionSTO
    {
        private Byte[] _results;
        private String _errorMessage;

        public ACSDistrictSummaryReportDefinitionSTO()
        {
            // Set to null rather than an empty array, so readers must check for null before taking
            // its length.
            _results = null;
            _errorMessage = "";
        }


        [DataMember]
        public Byte[] results
        {
            get { return _results; }
            set { _results = value; }
        }


        [DataMember]
        public string errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
    }
}
