/*
 * Holds two strings, not bools, so besides yes and no they can hold null or any other text;
 * nothing here restricts the values.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 病人本次就诊的生理信息：是否孕妇、是否哺乳
    /// </summary>
    [Serializable]
    public class Ys_bslxx0DTO
    {
        private string sfyf00;
        private string sfbr00;

        public string Sfyf00
        {
            get { return sfyf00; }
            set { sfyf00 = value; }
        }

        public string Sfbr00
        {
            get { return sfbr00; }
            set { sfbr00 = value; }
        }
    }
}
