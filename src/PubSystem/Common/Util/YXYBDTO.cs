/*
 * Holds ten values in private fields, each read and written through a matching property with no
 * checks or conversion, so an instance only carries what its user sets.
 */
using System;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 医谐e保通返回结果
    /// </summary>
    public class YXYBDTO
    {
        private string _result;
        /// <summary>
        /// This and the other int fields start at 0, so an unset status reads the same as a status
        /// of 0.
        /// </summary>
        private int _hisStatus;
        private string _version;
        /// <summary>
        /// Holds DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _logDate;
        private string _systemId;
        private string _id;
        private int _channelType;
        private string _channelId;
        private string _failDes;
        private int _status;

        public string result
        {
            get { return _result; }
            set { _result = value; }
        }

        public int his_status
        {
            get { return _hisStatus; }
            set { _hisStatus = value; }
        }

        /// <summary>
        /// Unlike the other properties, this name is capitalised; code that reads or fills these
        /// properties must use each name exactly as spelled.
        /// </summary>
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public DateTime log_date
        {
            get { return _logDate; }
            set { _logDate = value; }
        }

        public string system_id
        {
            get { return _systemId; }
            set { _systemId = value; }
        }

        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        public int channel_type
        {
            get { return _channelType; }
            set { _channelType = value; }
        }

        public string channel_id
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        /// <summary>
        /// Stays null unless set, like the other string fields.
        /// </summary>
        public string faildes
        {
            get { return _failDes; }
            set { _failDes = value; }
        }

        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
    }
}
