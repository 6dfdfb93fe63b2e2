/*
 * Describes a district shape clipped to a rectangle given by north, east, south and west bounds.
 * It carries the full district shape, a compressed byte list of clipped shapes, and IDs for the
 * clip and the district.
 */
using System;
using System.Runtime.Serialization;

namespace PelvoZa.libSTO
{
	[DataContract]
	public class DistrictShapeClippedSTO
	{

        private DistrictShapeSTO _districtShapeSTO;
        private Byte[] _compressedShapeList;
        private int _clippedShapeID;
        private int _districtID;
        /// <summary>
        /// The four doubles hold the clip rectangle as separate values; no relation between them is
        /// enforced, so their order and consistency depend on whoever fills them.
        /// </summary>
        private double _north;
        private double _east;
        private double _south;
        private double _west;


        /// <summary>
        /// Nothing is set here, so the shape and the byte array start null and the IDs and bounds
        /// start at 0.
        /// </summary>
        public DistrictShapeClippedSTO()
        {
        }


        [DataMember]
        public DistrictShapeSTO districtShapeSTO
        {
            get { return _districtShapeSTO; }
            set { _districtShapeSTO = value; }
        }


        [DataMember]
        public Byte[] compressedShapeList
        {
            get { return _compressedShapeList; }
            set { _compressedShapeList = value; }
        }


        [DataMember]
        public int clippedShapeID
        {
            get { return _clippedShapeID; }
            set { _clippedShapeID = value; }
        }


        [DataMember]
        public int districtID
        {
            get { return _districtID; }
            set { _districtID = value; }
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

        
	}
}
