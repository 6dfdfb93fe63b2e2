/*
 * Holds census geometry as a packed byte array together with a row count and an error string,
 * serialized as one data contract.
 */
using System;
using System.Runtime.Serialization;

namespace PelvoZa.libSTO
{
    [DataContract]
    public class CensusGeometrySTO
    {
        private Byte[] _packedDataList;
        private int _rowCount;
        private string _errorMessage;


        public CensusGeometrySTO()
        {
            _packedDataList = new Byte[0];
            // -1 marks a count that was never set, which keeps it distinct from a real count of 0
            // rows; the packed array starts empty, not null.
            _rowCount = -1;
            _errorMessage = "";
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


        [DataMember]
        public int rowCount
        {
            get { return _rowCount; }
            set { _rowCount = value; }
        }
    }
}
