/*
 * Sends district plan type data as a packed byte array along with a record of the list type and an
 * error string, all in one data contract.
 */
using System;
using PelvoZa.libSvDTO;
using System.Runtime.Serialization;

namespace PelvoZa.libSTO
{
    [DataContract]
    public class DistrictPlanTypeSTO
    {
        private DistrictPlanTypeListDTO _dummyRecord;
        private Byte[] _packedDataList;
        private String _errorMessage;


        public DistrictPlanTypeSTO()
        {
            // Because this member has a DataMember attribute, DistrictPlanTypeListDTO becomes part
            // of this contract's schema; it is set to a new instance so it is not null on a fresh
            // object.
            _dummyRecord = new DistrictPlanTypeListDTO();
            _packedDataList = new Byte[0];
            _errorMessage = "";
        }


        [DataMember]
        public DistrictPlanTypeListDTO dummyRecord
        {
            get { return _dummyRecord; }
            set { _dummyRecord = value; }
        }


        [DataMember]
        public Byte[] packedDataList
        {
            get { return _packedDataList; }
            set { _packedDataList = value; }
        }


        [DataMember]
        public string errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
    }
}
