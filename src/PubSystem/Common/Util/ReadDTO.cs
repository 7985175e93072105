/*
 * Holds the same ST, CardNo and CardNBH values as ICKEntity, without MSG, each stored unchanged in
 * its backing field.
 */
namespace Com.Obvivio.PubSystem.Common.Util {
    public class ReadDTO {
        /// <summary>
        /// Unset, ST reads 0 and both strings read null.
        /// </summary>
        private int sT;
        private string cardNo;
        private string cardNBH;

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
    }
}
