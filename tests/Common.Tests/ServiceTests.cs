/*
 * Checks the service-call layer against the test server. It checks two cases. First, an unknown
 * function name must come back as a ServiceException whose message and details reach the error box
 * and the log file. Second, a query reply must convert into a DataTable and into a list of typed
 * objects. The constructor rewrites the ini before every test, so each test starts on the same
 * first URL.
 */
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Servicetransfer;
using com.obvivio.his.model.common;
using com.obvivio.his.model.emr.dto;
using Xunit;

namespace Common.Tests
{
    [Collection("His")]
    public class ServiceTests
    {
        public ServiceTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
        }

        [Fact]
        public void AnUnknownFunctionComesBackAsServiceExceptionShownWithDetails()
        {
            ServiceException e = Assert.Throws<ServiceException>(() => GetOutPutDataFromService.GetOutPutData("PT_BACK_NO_SUCH_00001", null));
            Assert.Contains("PT_BACK_NO_SUCH_00001", e.ErrMsg);
            using (FrmMessageBox box = new FrmMessageBox(e.ErrMsg, e.ErrInfo, "测试", MessageBoxIconX.Error))
            {
                Assert.Equal(e.ErrMsg, box.Controls.Find("lblMsg", true)[0].Text);
                Assert.Contains(e.ErrInfo, box.Controls.Find("txtInfo", true)[0].Text);
            }
            // The log is read from the startup path plus SystemUtil.secondPath using the gb2312
            // encoding, so the Chinese failure line can be matched.
            string log = File.ReadAllText(Application.StartupPath + SystemUtil.secondPath + "/successlog.txt", System.Text.Encoding.GetEncoding("gb2312"));
            Assert.Contains("访问服务器出错,ErrMsg：" + e.ErrMsg, log);
        }

        [Fact]
        public void AReplyCarriesBeanMapAndRsDataAsTheClientReadsThem()
        {
            Hashtable sql = new Hashtable();
            sql.Add("SQL", "select YGBH00, ZWXM00 from BM_YGBM00 order by YGBH00");
            DataTable table = ServiceDataToNetData.CreateDataTableByOutputData(GetOutPutDataFromService.GetOutPutData("PT_BACK_INPUTMETHOD_000", sql));
            Assert.Equal("李明", table.Rows[0]["ZWXM00"]);
            Assert.Equal("1002", table.Rows[1]["YGBH00"]);
            // The call is passed an empty DTO instance, and the first element of the list it
            // returns must be of that same type.
            ArrayList config = (ArrayList)GetOutPutDataFromService.GetSelectObject("OE_BACK_MMXG00_00003", new Bm_mmpzb0DTO());
            Assert.IsType<Bm_mmpzb0DTO>(config[0]);
        }
    }
}
