/*
 * Forwards document-editor commands (revision display, protected-mode check, recension display) to
 * the AxNsoControl held in the public axNs field. axNs starts as null, so a caller must assign it
 * before using any forwarding method, or the call throws NullReferenceException. SetElementColour
 * does not use axNs: it reads a per-user setting and applies it to whichever control is passed in.
 */
using Com.Obvivio.PubSystem.Common.Util;
using NsoOfficeLib;
using System;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.NsOfficeCommon
{
    public class NsOfficeHandler
    {
        /// <summary>
        /// Public so the hosting form can assign its control. All three forwarding methods
        /// dereference it without a null check.
        /// </summary>
        public AxNsoOfficeLib.AxNsoControl axNs = null;
        private string editorType;

        public string EditorType
        {
            set
            {
                editorType = value;
            }
        }

        /// <summary>
        /// 显示修订或删除显示修订
        /// </summary>
        /// <param name="visible"></param>
        public void EnableRedlineReview(Boolean visible)
        {
            this.axNs.EnableRedlineReview(visible);
        }


        /// <summary>
        /// 判断当前是否为保护模式
        /// </summary>
        /// <returns></returns>
        public Boolean IsProtectedMode()
        {
            return this.axNs.IsProtectedMode();

        }

        public void ShowRecension(WdRecesionState flag)
        {
            this.axNs.ShowRecension(flag);
        }

        public void SetElementColour(AxNsoOfficeLib.AxNsoControl axNsoControl1)
        {
            // Looks up the "SZYBJS" parameter for the current user, whose id is converted to Int32
            // first. A non-numeric id makes Convert.ToInt32 throw before any lookup.
            string SZYBJS = SystemUtil.GetSystemUserParas(Convert.ToInt32(CommonUIUtil.GetUserService().getUserContext().getBm_ygbm00_ygbh00()), "SZYBJS");
            //设置编辑文字的颜色
            if (!string.IsNullOrEmpty(SZYBJS))
            {
                // The value must hold at least three comma-separated unsigned integers. For
                // "255,0,0" the parts are 255, 0 and 0, passed in that order. Fewer parts throw
                // IndexOutOfRangeException, and non-numeric or negative parts make UInt32.Parse
                // throw.
                string[] color = SZYBJS.Split(',');
                axNsoControl1.SetColorTypeOfNewCtrl(UInt32.Parse(color[0]), UInt32.Parse(color[1]), UInt32.Parse(color[2]));
            }
        }

    }
}
