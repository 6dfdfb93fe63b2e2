/*
 * Lists the files of one directory as FileInfoDTO entries, with the directory path and an error
 * string, in one data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PelvoZa.libSvDTO;


namespace PelvoZa.libSTO
{
    [DataContract]
    public class FileInfoSTO
    {
        private string _directory;
        private List<FileInfoDTO> _files;
        private string _errorMessage;

        /// <summary>
        /// Only the file list is created here; directory and errorMessage start null, unlike most
        /// wrappers here, which set errorMessage to an empty string.
        /// </summary>
        public FileInfoSTO()
        {
            _files = new List<FileInfoDTO>();
        }


        [DataMember]
        public string directory
        {
            get { return _directory; }
            set { _directory = value; }
        }


        [DataMember]
        public List<FileInfoDTO> files
        {
            get { return _files; }
            set { _files = value; }
        }


        [DataMember]
        public string errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

    }
}
