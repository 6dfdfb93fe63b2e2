/*
 * Carries one part of a data dictionary as a list of entries plus an error string; a new instance
 * has an empty list and an empty message.
 */
using System;
using System.Collections.Generic;
using PelvoZa.libSvDTO;
using System.Runtime.Serialization;

namespace PelvoZa.libSTO
{
    [DataContract]
    public class DataDictionaryPartSTO
    {
        private List<DataDictionaryPartDTO> _dictionaryPart;
        private String _errorMessage;

        public DataDictionaryPartSTO()
        {
            // The getter returns this same list, so items added through it change the object that
            // will be serialized.
            _dictionaryPart = new List<DataDictionaryPartDTO>();
            _errorMessage = "";
        }


        [DataMember]
        public List<DataDictionaryPartDTO> dictionaryPart
        {
            get { return _dictionaryPart; }
            set { _dictionaryPart = value; }
        }


        [DataMember]
        public String errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
    }
}
