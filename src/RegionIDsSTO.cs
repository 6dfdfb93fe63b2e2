/*
 * Sends the region IDs of one layer as a compressed byte array, alongside the layer ID and an
 * error string.
 */
using System;
using System.Runtime.Serialization;
namespace PelvoZa.libSTO
{
     [DataContract]
    public class RegionIDsSTO
    {
        private String _errorMessage;

        // Layer primitive region IDs
        private int _layerID;
        /// <summary>
        /// Not set by the constructor, so it stays null until filled; a receiver has to check for
        /// null before reading it.
        /// </summary>
        private Byte[] _compressedRegionIDList;

        public RegionIDsSTO()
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
        public Byte[] compressedRegionIDList
        {
            get { return _compressedRegionIDList; }
            set { _compressedRegionIDList = value; }
        }
    }
}
