/*
 * Holds one feedback record as eleven strings, all null until set. Its summary says the same class
 * also serves as a reason-list item, where only Reason_no and Reason_desc are filled and the other
 * nine stay null. Nothing in the class enforces either shape, so readers must check every property
 * for null.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 医路平安智能审核反馈（反馈原因列表的项也用此类：Reason_no、Reason_desc）
    /// </summary>
    [Serializable]
    public class FeedbackDTO
    {
        /// <summary>
        /// The class is [Serializable], and formatters that write fields use these private names.
        /// Renaming one stops older serialized data from reading back into it.
        /// </summary>
        private string visit_no;
        private string medical_dept_code;
        private string medical_dept_name;
        private string doctor_advice_no;
        private string card_no;
        private string doctor_code;
        private string doctor_name;
        private string reason_no;
        private string reason_desc;
        /// <summary>
        /// A separate string from Reason_desc; setting one never changes the other.
        /// </summary>
        private string reason_other;
        private string tran_serial_no;

        public string Visit_no
        {
            get { return visit_no; }
            set { visit_no = value; }
        }

        public string Medical_dept_code
        {
            get { return medical_dept_code; }
            set { medical_dept_code = value; }
        }

        public string Medical_dept_name
        {
            get { return medical_dept_name; }
            set { medical_dept_name = value; }
        }

        public string Doctor_advice_no
        {
            get { return doctor_advice_no; }
            set { doctor_advice_no = value; }
        }

        public string Card_no
        {
            get { return card_no; }
            set { card_no = value; }
        }

        public string Doctor_code
        {
            get { return doctor_code; }
            set { doctor_code = value; }
        }

        public string Doctor_name
        {
            get { return doctor_name; }
            set { doctor_name = value; }
        }

        public string Reason_no
        {
            get { return reason_no; }
            set { reason_no = value; }
        }

        public string Reason_desc
        {
            get { return reason_desc; }
            set { reason_desc = value; }
        }

        public string Reason_other
        {
            get { return reason_other; }
            set { reason_other = value; }
        }

        public string Tran_serial_no
        {
            get { return tran_serial_no; }
            set { tran_serial_no = value; }
        }
    }
}
