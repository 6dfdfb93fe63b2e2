/*
 * Returns field data for a layer as a list of LayerFieldDataDTO entries plus an error string; both
 * start empty rather than null on a new instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelvoZa.libSvDTO;
namespace PelvoZa.libSTO
{
    [DataContract]
    public class LayerFieldDataSTO
    {
        private List<LayerFieldDataDTO> _layerFieldDataList;
        private String _errorMessage;

        public LayerFieldDataSTO()
        {
            // The setter accepts any list, including null, and that value is then serialized in
            // place of the empty default.
            _layerFieldDataList = new List<LayerFieldDataDTO>();
            _errorMessage = "";
        }


        [DataMember]
        public List<LayerFieldDataDTO> layerFieldDataList
        {
            get { return _layerFieldDataList; }
            set { _layerFieldDataList = value; }
        }


        [DataMember]
        public String errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
    }
}
