/*
 * Carries data rows for the regions of one layer, identified by layer ID, with an error string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelvoZa.libSvDTO;

namespace PelvoZa.libSTO
{
	[DataContract]
	public class LayerRegionsDataSTO
	{
        /// <summary>
        /// These two fields are public but reach the serializer only through their DataMember
        /// properties, since the class is an opt-in data contract.
        /// </summary>
        public int _layerID;
        public String _errorMessage;

        // Layer primitive region IDs
        private List<RegionDataDTO> _regionsDataList;

        public LayerRegionsDataSTO()
        {
            // -1 stands for no layer; the list starts empty.
            _layerID = -1;
            _regionsDataList = new List<RegionDataDTO>();
            _errorMessage = "";
        }


        [DataMember]
        public int layerID
        {
            get { return _layerID; }
            set { _layerID = value; }
        }


        [DataMember]
        public List<RegionDataDTO> regionsDataList
        {
            get { return _regionsDataList; }
            set { _regionsDataList = value; }
        }


        [DataMember]
        public string errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
	}
}
