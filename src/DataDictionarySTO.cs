/*
 * Bundles data-dictionary entries with the layer they belong to and an error string, serialized as
 * one data contract.
 */
using System;
using System.Collections.Generic;
using PelvoZa.libSvDTO;
using System.Runtime.Serialization;

namespace PelvoZa.libSTO
{
    [DataContract]
    public class DataDictionarySTO
    {
        private List<DataDictionaryDTO> _dictionary;
        private String _errorMessage;
        private int _layerID;

        public DataDictionarySTO()
        {
            _dictionary = new List<DataDictionaryDTO>();
            _errorMessage = "";
            // The default layer is 0 here, whereas the other wrappers that carry a layer ID
            // default to -1; code testing for an unset layer has to use the value this class
            // picks.
            _layerID = 0;
        }


        [DataMember]
        public List<DataDictionaryDTO> dictionary
        {
            get { return _dictionary; }
            set { _dictionary = value; }
        }


        [DataMember]
        public int layerID
        {
            get { return _layerID; }
            set { _layerID = value; }
        }


        [DataMember]
        public String errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
    }
}
