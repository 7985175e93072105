/*
 * Fetches one Zs_emrftpExtDTO by passing an empty instance to the "HS_BACK_EMR_EMRFTP_QUERY"
 * service call and casting what comes back; a null service result gives null.
 */
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using com.obvivio.his.model.extdto;
using System;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.Handler
{
    public class ZS_EMRFTPHandler
    {
        public static Zs_emrftpExtDTO GetEmrFtp()
        {
            Zs_emrftpExtDTO emrftpExtDTO = null;
            try
            {
                Zs_emrftpExtDTO zsEmrftpExt = new Zs_emrftpExtDTO();
                Object selectInfo = GetOutPutDataFromService.GetSelectObject("HS_BACK_EMR_EMRFTP_QUERY", zsEmrftpExt);
                if (selectInfo != null)
                {
                    // A returned object of any other type throws InvalidCastException here, which
                    // the catch below rethrows.
                    emrftpExtDTO = (Zs_emrftpExtDTO)selectInfo;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return emrftpExtDTO;
        }
    }
}
