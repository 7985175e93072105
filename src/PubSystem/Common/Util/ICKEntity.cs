/*
 * Plain data holder carrying an integer ST, a card number, a CardNBH string and a MSG text; each
 * property reads and writes its own backing field with no checks or conversion.
 */
namespace Com.Obvivio.PubSystem.Common.Util {
    public class ICKEntity {
        /// <summary>
        /// Until assigned, ST reads 0 and the three strings read null.
        /// </summary>
        private int sT;
        private string cardNo;
        private string cardNBH;
        private string msg;

        public int ST {
            get {
                return sT;
            }

            set {
                sT = value;
            }
        }

        public string CardNo {
            get {
                return cardNo;
            }

            set {
                cardNo = value;
            }
        }

        public string CardNBH {
            get {
                return cardNBH;
            }

            set {
                cardNBH = value;
            }
        }
        public string MSG {
            get {
                return msg;
            }

            set {
                msg = value;
            }
        }
    }
}
