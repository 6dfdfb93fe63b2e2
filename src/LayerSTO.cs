/*
 * Returns a list of layers with an error string; a new instance has an empty list and an empty
 * message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelvoZa.libSvDTO;

namespace PelvoZa.libSTO
{
    [DataContract]
	public class LayerSTO
	{
        /// <summary>
        /// These public fields give a second way to reach the same values as the properties; only
        /// the properties are serialized.
        /// </summary>
        public List<LayerDTO> _layerList;
        public String _errorMessage;


        public LayerSTO()
        {
        _layerList = new List<LayerDTO>();
        _errorMessage = "";
        }


        [DataMember]
        public List<LayerDTO> layerList
        {
            get { return _layerList; }
            set { _layerList = value; }
        }


        [DataMember]
        public string errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
    }
}
