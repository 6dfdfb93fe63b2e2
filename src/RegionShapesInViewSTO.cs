/*
 * Describes the region shapes of one layer in a view. It carries the view's north, east, south and
 * west bounds, a zoom level, a name and an inset layer list index. The shapes themselves travel as
 * a compressed byte array, with an error string.
 */
using System;
using System.Runtime.Serialization;
namespace PelvoZa.libSTO
{
    [DataContract]
    public class RegionShapesInViewSTO
    {
        private String _errorMessage;
        /// <summary>
        /// Not initialized, so it defaults to 0, which is also the first index of any list; there
        /// is no separate value meaning no inset.
        /// </summary>
        private int _insetLayerListIndex;

        // Layer primitive region shapes in current view extent
        private int _layerID;

        /// <summary>
        /// The constructor leaves zoom, name, bounds and the compressed list at their defaults: 0
        /// for the numbers and null for the name and the bytes.
        /// </summary>
        private double _zoomLevel;
        private String _name;
        private double _north;
        private double _east;
        private double _south;
        private double _west;

        private Byte[] _compressedRegionList;


        public RegionShapesInViewSTO()
        {
            // Only the layer ID and the error message are set: -1 for no layer.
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
        public int insetLayerListIndex
        {
            get { return _insetLayerListIndex; }
            set { _insetLayerListIndex = value; }
        }


        [DataMember]
        public int layerID
        {
            get { return _layerID; }
            set { _layerID = value; }
        }


        [DataMember]
        public double zoomLevel
        {
            get { return _zoomLevel; }
            set { _zoomLevel = value; }
        }


        [DataMember]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }


        [DataMember]
        public double north
        {
            get { return _north; }
            set { _north = value; }
        }


        [DataMember]
        public double east
        {
            get { return _east; }
            set { _east = value; }
        }


        [DataMember]
        public double south
        {
            get { return _south; }
            set { _south = value; }
        }


        [DataMember]
        public double west
        {
            get { return _west; }
            set { _west = value; }
        }


        [DataMember]
        public Byte[] compressedRegionList
        {
            get { return _compressedRegionList; }
            set { _compressedRegionList = value; }
        }
    }
}
