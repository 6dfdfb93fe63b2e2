/*
 * Holds name-and-value data rows for the regions of one layer, with the layer ID and an error
 * string, as a data contract.
 */
using System;
using System.Collections.Generic;
using PelvoZa.libSvDTO;
using System.Runtime.Serialization;

namespace PelvoZa.libSTO
{
    [DataContract]
    public class RegionDataListSTO
    {
        private int _layerID;
        private List<RegionDataNameAndValueDTO> _regionDataList;
        private String _errorMessage;

        public RegionDataListSTO()
        {
        _regionDataList = new List<RegionDataNameAndValueDTO>();
        // -1 marks the layer as unset; the list is created empty so entries can be added without a
        // null check.
        _layerID = -1;
        _errorMessage = "";
        }


        [DataMember]
        public List<RegionDataNameAndValueDTO> regionDataList
        {
            get { return _regionDataList; }
            set { _regionDataList = value; }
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
