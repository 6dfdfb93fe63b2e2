/*
 * Pairs a list of data-dictionary denominator entries with an error string in one data contract;
 * both start non-null, as an empty list and an empty string.
 */
using System;
using System.Collections.Generic;
using PelvoZa.libSvDTO;
using System.Runtime.Serialization;

namespace PelvoZa.libSTO
{
    [DataContract]
    public class DataDictionaryDenominatorSTO
    {
        private List<DataDictionaryDenominatorDTO> _denominator;
        private String _errorMessage;

        public DataDictionaryDenominatorSTO()
        {
            // The setter accepts any list, including null, so the non-null start holds only until
            // a caller assigns a new value.
            _denominator = new List<DataDictionaryDenominatorDTO>();
        _errorMessage = "";
        }


        [DataMember]
        public List<DataDictionaryDenominatorDTO> denominator
        {
            get { return _denominator; }
            set { _denominator = value; }
        }


        [DataMember]
        public String errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
    }
}
