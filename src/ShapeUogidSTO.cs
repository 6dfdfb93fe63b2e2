/*
 * Lists the uogid integers belonging to one district, with the district ID and an error string, as
 * a data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace PelvoZa.libSTO
{
    [DataContract]
    public class ShapeUogidSTO
    {
        private List<int> _uogidList;
        private int _districtID;
        private string _errorMessage;

        public ShapeUogidSTO()
        {
            _uogidList = new List<int>();
            // -1 means no district; the list starts empty, so a reply with no IDs still has an
            // empty list rather than null.
            _districtID = -1;
            _errorMessage = "";
        }


        [DataMember]
        public List<int> uogidList
        {
            get { return _uogidList; }
            set { _uogidList = value; }
        }


        [DataMember]
        public int districtID
        {
            get { return _districtID; }
            set { _districtID = value; }
        }


        [DataMember]
        public string errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
    }
}
