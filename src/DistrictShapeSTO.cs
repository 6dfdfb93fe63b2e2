/*
 * Gathers the geometry of one district for transfer: the combined shape, bounding boxes for its
 * outer rings and holes, an overall box, a center point, a map multi-shape in object and
 * compressed form, and an error string. The constructor creates every list and box empty. The map
 * object is set to null and its compressed bytes are never assigned, so a reader must check both
 * before use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelvoZa.libSvDTO;
using System.Runtime.Serialization;

namespace PelvoZa.libSTO
{
    [DataContract]
    public class DistrictShapeSTO
    {
        private DistrictShapeDTO _geometryCombined;
        private int _districtID;

        // Subset of _geometryCombined
        // A list of one or more outer rings of _geometryCombined as minimal bounding boxes.
        private List<BoundingBoxDTO> _districtSubShapeList;

        // A list of one or more holes moving clockwise from SW corner of _districtShapeBoundingBox.
        private List<BoundingBoxDTO> _districtHolesList;
        private BoundingBoxDTO _districtShapeBoundingBox;
        private PointDTO _centerPoint;

        /// <summary>
        /// Defaults to true, not false, so a new instance reports an interior ring while its holes
        /// list is still empty; the flag and the list are set independently.
        /// </summary>
        private bool _hasInteriorRing;
        private String _errorMessage;

        /// <summary>
        /// The map shape travels either as this object or as the compressed bytes below; the
        /// constructor sets this to null and never sets the bytes, so both start null.
        /// </summary>
        private MapMultiShapeDTO _mapMultiShapeDTO;
        private Byte[] _mapMultiShapeDTOCompressed;


        public DistrictShapeSTO()
        {
            // -1 means no district assigned yet.
            _districtID = -1;
            _errorMessage = "";
            _districtSubShapeList = new List<BoundingBoxDTO>();
            _districtHolesList = new List<BoundingBoxDTO>();
            // The overall box and the center point start as default DTOs rather than null, so
            // their members can be read on a new instance.
            _districtShapeBoundingBox = new BoundingBoxDTO();
            _centerPoint = new PointDTO();
            _hasInteriorRing = true;
            _geometryCombined = new DistrictShapeDTO();
            _mapMultiShapeDTO = null;
        }


        [DataMember]
        public DistrictShapeDTO geometryCombined
        {
            get{return _geometryCombined;}
            set{_geometryCombined = value;}
        }


        [DataMember]
        public int districtID
        {
            get { return _districtID; }
            set { _districtID = value; }
        }


        [DataMember]
        public List<BoundingBoxDTO> districtSubShapeList
        {
            get { return _districtSubShapeList; }
            set { _districtSubShapeList = value; }
        }


        [DataMember]
        public List<BoundingBoxDTO> districtHolesList
        {
            get { return _districtHolesList; }
            set { _districtHolesList = value; }
        }


        [DataMember]
        public BoundingBoxDTO districtShapeBoundingBox
        {
            get { return _districtShapeBoundingBox; }
            set { _districtShapeBoundingBox = value; }
        }


        [DataMember]
        public PointDTO centerPoint
        {
            get { return _centerPoint; }
            set { _centerPoint = value; }
        }


        [DataMember]
        public bool hasInteriorRing
        {
            get { return _hasInteriorRing; }
            set { _hasInteriorRing = value; }
        }


        [DataMember]
        public string errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }


        [DataMember]
        public MapMultiShapeDTO mapMultiShapeDTO
        {
            get{return _mapMultiShapeDTO;}
            set{_mapMultiShapeDTO = value;}
        }


        [DataMember]
        public Byte[] mapMultiShapeDTOCompressed
        {
            get { return _mapMultiShapeDTOCompressed; }
            set { _mapMultiShapeDTOCompressed = value; }
        }
    }
}
