/*
 * Holds the data for one payment request as plain strings: the hospital and its area, the payment
 * code, the amount, the hospital's order number, the cashier, the order source, the patient's
 * name, ID card and clinic number, and a signature. Each property reads and writes its own backing
 * field directly. No property validates, converts or links to another, so callers must fill in and
 * check every value themselves.
 */
namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// There is no constructor, so every field starts as null until its setter is called. An unset
    /// property reads back as null, not as an empty string.
    /// </summary>
    public class request
    {
        /// <summary>
        /// 医院ID
        /// </summary>
        private string _hospital_id;
        /// <summary>
        /// 医院地区
        /// </summary>
        private string _hospital_area_id;
        /// <summary>
        /// 付款码
        /// </summary>
        private string _auth_code;
        /// <summary>
        /// 收款金额（单位：元）
        /// </summary>
        private string _order_amount;
        /// <summary>
        /// 医院方订单号
        /// </summary>
        private string _biz_id;
        /// <summary>
        /// 收银员ID
        /// </summary>
        private string _cashier_id;
        /// <summary>
        /// 订单来源
        ///挂号预缴（REGISTER_PRE）
        ///挂号（REGISTER）
        ///门诊自助机（CLINIC_ZZJ）
        ///门诊（CLINIC_YD）
        ///门诊现金收费站（CLINIC_XJ）
        ///检验检查自助机（EXAM_ZZJ）
        ///检验检查预约（EXAM_YY）
        ///检验检查缴费（EXAM）
        ///住院预缴（INPATIENT_PRE）
        /// </summary>
        private string _data_src;
        /// <summary>
        /// 真实姓名
        /// </summary>
        private string _real_name;
        /// <summary>
        /// 身份证号
        /// </summary>
        private string _id_card;
        /// <summary>
        /// 诊疗号
        /// </summary>
        private string _clinic_no;
        /// <summary>
        /// 数字签名
        /// </summary>
        private string _sign;

        public string hospital_id
        {
            get
            {
                return _hospital_id;
            }

            set
            {
                _hospital_id = value;
            }
        }

        public string hospital_area_id
        {
            get
            {
                return _hospital_area_id;
            }

            set
            {
                _hospital_area_id = value;
            }
        }

        /// <summary>
        /// The code is stored exactly as given; nothing here trims it or checks its length.
        /// </summary>
        public string auth_code
        {
            get
            {
                return _auth_code;
            }

            set
            {
                _auth_code = value;
            }
        }

        /// <summary>
        /// The amount stays text, so "12.50" is kept as written and never parsed. A non-numeric or
        /// negative value is accepted here without error.
        /// </summary>
        public string order_amount
        {
            get
            {
                return _order_amount;
            }

            set
            {
                _order_amount = value;
            }
        }

        public string biz_id
        {
            get
            {
                return _biz_id;
            }

            set
            {
                _biz_id = value;
            }
        }

        public string cashier_id
        {
            get
            {
                return _cashier_id;
            }

            set
            {
                _cashier_id = value;
            }
        }

        /// <summary>
        /// Any string is accepted; the source codes listed on the field are not enforced here.
        /// </summary>
        public string data_src
        {
            get
            {
                return _data_src;
            }

            set
            {
                _data_src = value;
            }
        }

        public string real_name
        {
            get
            {
                return _real_name;
            }

            set
            {
                _real_name = value;
            }
        }

        /// <summary>
        /// No format or checksum check is made on the ID number.
        /// </summary>
        public string id_card
        {
            get
            {
                return _id_card;
            }

            set
            {
                _id_card = value;
            }
        }

        public string clinic_no
        {
            get
            {
                return _clinic_no;
            }

            set
            {
                _clinic_no = value;
            }
        }

        /// <summary>
        /// This class neither computes nor verifies the signature. If other fields change after it
        /// is set, it is not updated.
        /// </summary>
        public string sign
        {
            get
            {
                return _sign;
            }

            set
            {
                _sign = value;
            }
        }
    }
}
