/*
 * Transfers a district plan file as raw bytes with its file name, a flag for whether it is the
 * current plan, and an error string; every field starts at an empty or false value, so nothing is
 * null on a new instance.
 */
using System;
using System.Runtime.Serialization;

namespace PelvoZa.libSTO
{
    [DataContract]
    public class DistictPlanSTO
    {
        private Byte[] _districtPlan;
        private string _errorMessage;
        private bool _isCurrent;
        private string _districtPlanFileName;


        public DistictPlanSTO()
        {
            _districtPlan = new Byte[0];
            _errorMessage = "";
            // Stays false until a sender sets it, so a default-constructed reply never reports
            // itself as current.
            _isCurrent = false;
            _districtPlanFileName = "";
        }


        [DataMember]
        public Byte[] districtPlan
        {
            get { return _districtPlan; }
            set { _districtPlan = value; }
        }


        [DataMember]  
        public string errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }


        [DataMember]
        public bool isCurrent
        {
            get { return _isCurrent; }
            set { _isCurrent = value; }
        }

         
        [DataMember]
        public string districtPlanFileName
        {
            get { return _districtPlanFileName; }
            set { _districtPlanFileName = value; }
        }
    }
}
