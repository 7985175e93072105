/*
 * Sets the workstation's current patient and current registration in shared SystemUtil state,
 * starting from a card, a social security number, a patient id or an ID card number. Each public
 * entry point turns its input into a list of patient records through the one static
 * CardreadHandler and passes the list to Select. Select keeps the first record, looks up that
 * patient's registrations and stores the first one, or null. The registration query uses
 * SystemUtil.deptId and userId, which SignInLoader.SignIn fills, so the result depends on who is
 * logged in. Describe reads the same state back as one status line.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Frm;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 选择当前病人：读卡（FrmDkdk）得到卡号，按卡查病人，取本医生的有效挂号为当前挂号
    /// </summary>
    public static class PatientSelector
    {
        /// <summary>
        /// A single handler instance serves every lookup in this class.
        /// </summary>
        private static CardreadHandler handler = new CardreadHandler();

        public static void ReadCard(IWin32Window owner)
        {
            using (FrmDkdk dkdk = new FrmDkdk())
            {
                // Only an OK result starts a lookup, using the card values held in
                // SystemUtil.sCardNo and sCardNBH at that moment.
                if (dkdk.ShowDialog(owner) == DialogResult.OK)
                {
                    SelectByCard(SystemUtil.sCardNo, SystemUtil.sCardNBH);
                }
            }
        }

        /// <summary>
        /// 按卡号设当前病人；卡号不存在时抛出 CustomedException
        /// </summary>
        public static void SelectByCard(string cardNo, string cardNbh)
        {
            Ic_yhxx00DTO card = handler.getIcyhxx(cardNo, cardNbh, "1");
            // A null card record means the number is unknown, and the CustomedException text is
            // what the user sees when the call goes through Ui.Run.
            if (card == null)
            {
                throw new Common.Exceptions.CustomedException("卡号" + cardNo + "不存在！");
            }
            // Brid00 is read with .Value, so a card record without a patient id throws
            // InvalidOperationException here instead of the CustomedException above.
            Select(handler.GetBrxxByid(card.Brid00.Value, card.Ickh00), "卡号" + cardNo);
        }

        /// <summary>
        /// 按社会保障号码（医保卡）设当前病人
        /// </summary>
        public static void SelectBySocialSecurityNo(string ybid00)
        {
            Ic_yhxx00DTO card = handler.getIcyhxx(ybid00);
            if (card == null)
            {
                throw new Common.Exceptions.CustomedException("社会保障号码" + ybid00 + "不存在！");
            }
            Select(handler.GetBrxxByid(card.Brid00.Value, card.Ickh00), "社会保障号码" + ybid00);
        }

        /// <summary>
        /// 按病人编号设当前病人
        /// </summary>
        public static void SelectByPatient(long brid00)
        {
            Select(handler.GetBrxxByid(brid00, null), "病人" + brid00);
        }

        /// <summary>
        /// 按身份证号码设当前病人
        /// </summary>
        public static void SelectByIdNumber(string sfzh)
        {
            Vw_ys_brxxb0ExtDTO query = new Vw_ys_brxxb0ExtDTO();
            query.Brzjbh = sfzh;
            // An empty ID number skips the query and sends an empty list to Select, so it fails
            // with "身份证不存在！".
            Select(sfzh == "" ? new ArrayList() : handler.GetBrxxByid(query), "身份证" + sfzh);
        }

        /// <summary>
        /// When several records match, only the first becomes current. number is used only in the
        /// not-found message.
        /// </summary>
        private static void Select(ArrayList patients, string number)
        {
            if (patients.Count == 0)
            {
                throw new Common.Exceptions.CustomedException(number + "不存在！");
            }
            SystemUtil.patient = (Vw_ys_brxxb0ExtDTO)patients[0];
            ArrayList registrations = handler.GetBryxghByid(0, SystemUtil.patient.Brid00.Value, SystemUtil.deptId, SystemUtil.userId, false, "N", 0);
            // With no registration, dqghxx00 stays null. Describe then shows 无有效挂号, and
            // PrescriptionReview.Prescription cannot run, because it reads dqghxx00.Ghh000.
            SystemUtil.dqghxx00 = registrations.Count == 0 ? null : (Vw_ys_yxgh00ExtDTO)registrations[0];
            // A fresh object is made on every selection, so values from the previous patient are
            // not carried over.
            SystemUtil.dqBSLXX = new com.obvivio.his.model.emr.dto.Ys_bslxx0DTO();//本次就诊的病史（妊娠、哺乳）：未录入
            // The registration ids are copied onto the patient record. With no registration, the
            // patient keeps whatever Ghid00 and Ghh000 its lookup returned.
            if (SystemUtil.dqghxx00 != null)
            {
                SystemUtil.patient.Ghid00 = SystemUtil.dqghxx00.Ghid00;
                SystemUtil.patient.Ghh000 = SystemUtil.dqghxx00.Ghh000;
            }
        }

        /// <summary>
        /// 主窗口显示的当前病人
        /// </summary>
        public static string Describe()
        {
            if (SystemUtil.patient == null)
            {
                return "当前病人：无";
            }
            Vw_ys_brxxb0ExtDTO p = SystemUtil.patient;
            Vw_ys_yxgh00ExtDTO g = SystemUtil.dqghxx00;
            // The card number goes in full-width parentheses, followed by either the registration
            // number, type, department and doctor, or 无有效挂号.
            return "当前病人：" + p.Brxm00 + " " + p.Brxb00 + " " + p.Brnl00 + "（" + p.Ickh00 + "）  "
                + (g == null ? "无有效挂号" : "挂号：" + g.Ghh000 + " " + g.Ghlbmc + " " + g.Jzksmc + " " + g.Jzysxm);
        }
    }
}
