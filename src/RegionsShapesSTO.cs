/*
 * Carries the shapes of one layer's regions as a compressed byte array, with the layer ID and an
 * error string.
 */
using System;
using System.Runtime.Serialization;
namespace PelvoZa.libSTO
{
    [DataContract]
    public class RegionsShapesSTO
    {
        private String _errorMessage;

        // Layer primitive region
        private int _layerID;
        /// <summary>
        /// Left null by the constructor, so a reply that only reports an error has no shape bytes
        /// at all.
        /// </summary>
        private Byte[] _compressedRegionList;
            

        public RegionsShapesSTO()
        {
            _layerID = -1;
            _errorMessage = "";
        }


        [DataMember]
        public string errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }


        [DataMember]
        public int layerID
        {
            get { return _layerID; }
            set { _layerID = value; }
        }


        [DataMember]
        public Byte[] compressedRegionList
        {
            get { return _compressedRegionList; }
            set { _compressedRegionList = value; }
        }
    }
}
