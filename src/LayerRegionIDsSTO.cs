/*
 * Lists region entries for one layer together with the layer ID and an error string in a single
 * data contract.
 */
using System;
using System.Collections.Generic;
using PelvoZa.libSvDTO;
using System.Runtime.Serialization;

namespace PelvoZa.libSTO
{
    [DataContract]
    public class LayerRegionIDsSTO
    {
        /// <summary>
        /// Public fields without DataMember are not serialized themselves; the properties below
        /// expose and serialize the same values. -1 in _layerID marks no layer.
        /// </summary>
        public int _layerID;
        public List<RegionDTO> _regionIDList;
        public String _errorMessage;


        public LayerRegionIDsSTO()
        {
            _layerID = -1;
            _regionIDList = new List<RegionDTO>();
            _errorMessage = "";
        }


        [DataMember]
        public int layerID
        {
            get { return _layerID; }
            set { _layerID = value; }
        }


        [DataMember]
        public List<RegionDTO> regionIDList
        {
            get { return _regionIDList; }
            set { _regionIDList = value; }
        }


        [DataMember]
        public String errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
    }
}
