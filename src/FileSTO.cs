/*
 * Carries one file's contents as bytes together with its FileInfoDTO description and an error
 * string.
 */
using System;
using System.Runtime.Serialization;
using PelvoZa.libSvDTO;

namespace PelvoZa.libSTO
{
    [DataContract]
    public class FileSTO
    {
        private Byte[] _fileData;
        private FileInfoDTO _fileInfo;
        private string _errorMessage;


        public FileSTO()
        {
            // Every member starts non-null, as an empty array, a blank info record and an empty
            // message, so a reply that sets only errorMessage still carries a non-null empty file
            // and info.
            _fileData = new Byte[0];
            _fileInfo = new FileInfoDTO();
            _errorMessage = "";
        }

        [DataMember]
        public Byte[] fileData
        {
            get { return _fileData; }
            set { _fileData = value; }
        }


        [DataMember]
        public FileInfoDTO fileInfo
        {
            get { return _fileInfo; }
            set { _fileInfo = value; }
        }


        [DataMember]
        public string errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

    }
}
