/*
 * Handles client-side connection work for Hessian service calls. It prepares request parameters,
 * switches to another configured server address when a call can't connect, and turns failure
 * results from the server into exceptions. The fail-over paths first read SERVER-URL entry "1"
 * from the ini file, and reFindOtherServer then scans the configured addresses by test connect.
 * The "_Mode1" paths then ask ServerAddressDispatchManager for an address and try again without
 * any address that failed. Shared state lives in framservice.ServiceGetMethodInfo
 * (effectiveServerAddress, methodCaller, methodInfo) and in SystemUtil.
 */
using com.obvivio.his.model.common;
using hessiancsharp.io;
using System;
using System.Collections;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.MedicalSystemCode;
using Com.Obvivio.PubSystem.Common.Manager;
namespace Com.Obvivio.PubSystem.Common.Framservice
{
    /// <summary>
    /// All members are static and the class keeps no fields, so state is held in SystemUtil and
    /// ServiceGetMethodInfo.
    /// </summary>
    public class ConnectServerHLogic
    {
        /// <summary>
        /// 构建平台需要的参数<函数>封装
        /// </summary>
        /// <param name="pfinput">The pfinput.</param>
        internal static void settingValue(PfInputData pfinput)
        {
            // Rejects the call before any parameter is added; the outer message is general and the
            // inner one names the function id.
            if (!SystemUtil.HaveBackFunctionNameById(pfinput.FunctionId))
            {
                throw new Exception("功能未找到或无访问权限！", new Exception("功能号“" + pfinput.FunctionId + "”未找到或无访问权限！"));
            }
            // userHM is read once and decides whether any field is added, so a null table leaves
            // the input as it was apart from the check above.
            Hashtable userHM = pfinput.getInputData().getUserHM();
            if (userHM != null)
            {
                // Each key is added only when absent, so a value the caller already set is kept,
                // and a second call adds nothing.
                if (!userHM.ContainsKey("SYSCODE"))
                    pfinput.getInputData().getUserHM().Add("SYSCODE", AllSystemCode.SYS_Code);
                if(!userHM.ContainsKey("client_ver"))
                    pfinput.getInputData().getUserHM().Add("client_ver", SystemUtil.clientVersion);
                if(!userHM.ContainsKey("client_ip"))
                    pfinput.getInputData().getUserHM().Add("client_ip", SystemUtil.getIp());
                if(!userHM.ContainsKey("client_mac"))
                    pfinput.getInputData().getUserHM().Add("client_mac", SystemUtil.getMac());
            }
            // Session fields need a current user context, a session id and a user table; without
            // them only the client fields above are set.
            if (CommonUIUtil.GetCurUserContext() != null)
            {
                if (CommonUIUtil.GetCurUserContext().getSys_session_id() != null)
                {
                    if (userHM != null)
                    {
                        if (!userHM.ContainsKey("sys_session_id"))
                            pfinput.getInputData().getUserHM().Add("sys_session_id", CommonUIUtil.GetCurUserContext().getSys_session_id());
                        if (!userHM.ContainsKey("sys_operate_user"))
                            pfinput.getInputData().getUserHM().Add("sys_operate_user", Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()));
                        if (!userHM.ContainsKey("sys_operate_user_name"))
                            pfinput.getInputData().getUserHM().Add("sys_operate_user_name", Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()));
                        if (!userHM.ContainsKey("TODB"))
                            pfinput.getInputData().getUserHM().Add("TODB", SystemUtil.getSystemTrackProcess());
                    }
                }
            }
        }

        /// <summary>
        /// 连接服务器异常处理.
        /// </summary>
        /// <param name="inputs">入站参数.</param>
        /// <param name="he">把绑定的CHessianException异常<里面封装的是方法出站的服务端抛出的异常>抛出..</param>
        internal static OutPutData OperateWhenConnectOver(Object[] inputs, CHessianException he)
        {
            // An empty or missing first address means no fail-over is tried, and the original
            // Hessian error is wrapped and thrown.
            string url_1 = SystemUtil.ini.IniReadValue("SERVER-URL", "1");
            if (url_1 == null || url_1 == "")//如果第一个url为空或者不存在，那么程序就老老实实的抛出异常
            {
                throw new ServiceException(he);
            }
            // reFindOtherServer returns how many address slots failed or were skipped before one
            // answered, so a value equal to SystemUtil.urlSize means none answered. With urlSize 3
            // and the second address reachable, it returns 1 and the call is retried.
            int urlSize = reFindOtherServer();
            OutPutData outRe = null;
            if (urlSize == SystemUtil.urlSize)//如果都找了一轮了，还没找到则抛出异常
            {
                // Only the message of the original error is kept here, in a plain Exception.
                throw new Exception(he.Message);
            }
            try
            {
                //调用服务端对象方法(首先要调用SystemUtil.url回话服务器地址封装信息,所以这里method.Invoke居然不会抛出异常)
                outRe = (OutPutData)framservice.ServiceGetMethodInfo.methodCaller.DoHessianMethodCall(inputs, framservice.ServiceGetMethodInfo.methodInfo);
                ServerExceptionOperateByServerType(outRe);//根据服务端返回的类型值做不同的操作
            }
            catch (CHessianException hie)
            {
                throw new ServiceException(hie);
            }
            return outRe;
        }




        

        /// <summary>
        /// 使用计算点优先服务分配算法
        /// 根据计算过程分析请自行参详代码
        /// </summary>
        public static void FindServerWhenLogin_Mode1()
        {
            // Runs only when the address mode is "1"; any other mode leaves the address as it is.
            if (!"1".Equals(SystemUtil.GetServerAddressMode()))
                return;

            //加载时优先重定向服务器
            _findUrlWhenLogicConnectOver();
            // By this point the scan has moved to a reachable configured address, or has thrown
            // when none answers. The request carries the allowed list, the client ip and mac, and
            // the current SystemUtil.url.
            ServerAddressDispatchExtDTO paramBean = new ServerAddressDispatchExtDTO();
            paramBean.ClientAllowAddressList = SystemUtil.GetServerUrls();
            paramBean.ClientIp = SystemUtil.getIp();
            paramBean.ClientMac = SystemUtil.getMac();
            paramBean.CurUseAddress = SystemUtil.url;
            while (true)
            {
                // The same paramBean is sent each round, so its RemoveAddressList grows by one
                // failed address per round.
                ServerAddressDispatchExtDTO serverAddressExtBean = ServerAddressDispatchManager.getInstance().getDispatchServerAddress(paramBean);
                string resultUrl = serverAddressExtBean.ResAddress;
                // An empty answer keeps whatever address the scan chose.
                if (string.IsNullOrEmpty(resultUrl))
                {
                    break;
                }
                try
                {
                    framservice.ServiceGetMethodInfo.ServiceHessianMethodCallForTestConnect(resultUrl);
                    break;
                }
                catch (Exception ex)//如果处理时择取的Url还是连不上则重择服务器当做连接失败处理，直到抛出系统异常(这里必须是网络故障)
                {
                    // On a failed test of the dispatched address the selection runs again with the
                    // failed address excluded; it ends when a test connect succeeds, when the
                    // dispatcher has no address left (the scan's server stays), or when the
                    // fail-over throws after every slot has failed.
                    _findUrlWhenLogicConnectOver();
                    // The dispatcher's own remove list is used first; otherwise the list from
                    // earlier rounds is kept, or a new one is started on the first failure.
                    paramBean.RemoveAddressList = serverAddressExtBean.ResRemoveAddressList ?? paramBean.RemoveAddressList ?? new ArrayList();
                    paramBean.RemoveAddressList.Add(resultUrl);
                }
            }
            // Cleared once the selection ends, however the loop was left.
            framservice.ServiceGetMethodInfo.effectiveServerAddress = null;
        }




        /// <summary>
        /// 使用计算点优先服务分配算法
        /// 根据计算过程分析请自行参详代码
        /// </summary>
        /// <param name="inputs">入站参数.</param>
        /// <param name="he">把绑定的CHessianException异常<里面封装的是方法出站的服务端抛出的异常>抛出..</param>
        /// <returns>方法返回的值</returns>
        public static OutPutData OperateWhenConnectOver_Mode1(Object[] inputs, CHessianException he,ServerAddressDispatchExtDTO bean)
        {
            // Same first-address check as the non-mode path: with none configured, the original
            // error is wrapped and thrown.
            string url_1 = SystemUtil.ini.IniReadValue("SERVER-URL", "1");
            if (url_1 == null || url_1 == "")//如果第一个url为空或者不存在，那么程序就老老实实的抛出异常
            {
                throw new ServiceException(he);
            }
            bool isEffective = false;
            // A cached effective address is tested first; if it still answers, the full scan is
            // skipped and it becomes the current address in the dispatch request.
            if(framservice.ServiceGetMethodInfo.effectiveServerAddress!=null && !"".Equals(framservice.ServiceGetMethodInfo.effectiveServerAddress))
            {
                try
                {
                    framservice.ServiceGetMethodInfo.ServiceHessianMethodCallForTestConnect (framservice.ServiceGetMethodInfo.effectiveServerAddress);
                    isEffective=true;
                }
                catch (Exception ex)
                {
                    isEffective = false;
                }
            }
            
            int urlSize = 0;
            // Without a working cached address the scan runs, and if every slot fails it throws
            // with the message of the original error.
            if(!isEffective)
            {
                urlSize = reFindOtherServer();
                if (urlSize == SystemUtil.urlSize)//如果都找了一轮了，还没找到则抛出异常
                {
                    throw new Exception(he.Message);
                }
            }
            // bean is null only on the first call; recursive calls pass the same bean, so excluded
            // addresses carry over.
            if (bean == null)
            {
                bean=new ServerAddressDispatchExtDTO();
                bean.ClientAllowAddressList = SystemUtil.GetServerUrls();
                bean.ClientIp = SystemUtil.getIp();
                bean.ClientMac = SystemUtil.getMac();
            }
            bean.CurUseAddress = framservice.ServiceGetMethodInfo.effectiveServerAddress;
            // The dispatcher gets the current address together with any addresses already excluded
            // in RemoveAddressList.
            ServerAddressDispatchExtDTO serverAddressExtBean = ServerAddressDispatchManager.getInstance().getDispatchServerAddress(bean);
            string resultUrl=serverAddressExtBean.ResAddress;
            OutPutData outRe = null;
            // connected records that the test connect to resultUrl succeeded; after that an error
            // is not a network failure and is not retried.
            bool connected = false;
            try
            {
                framservice.ServiceGetMethodInfo.ServiceHessianMethodCallForTestConnect (resultUrl);
                connected = true;
                try
                {

                    //调用服务端对象方法(首先要调用SystemUtil.url回话服务器地址封装信息,所以这里method.Invoke居然不会抛出异常)
                    outRe = (OutPutData)framservice.ServiceGetMethodInfo.methodCaller.DoHessianMethodCall(inputs, framservice.ServiceGetMethodInfo.methodInfo);
                    ServerExceptionOperateByServerType(outRe);//根据服务端返回的类型值做不同的操作
                }
                catch (CHessianException hie)
                {
                    throw new ServiceException(hie);
                }
            }
            catch (Exception ex)//如果处理时择取的Url还是连不上则重择服务器当做连接失败处理，直到抛出系统异常(这里必须是网络故障)
            {
                // Errors after a successful test connect, such as a ServiceException for a failure
                // result or a wrapped Hessian error, are rethrown unchanged.
                if (connected)
                {
                    throw;
                }
                // Only a failed test connect gets here: resultUrl is excluded and the whole
                // fail-over runs again, including the cached check and the scan. The recursion
                // ends when a dispatched address answers or when the scan throws.
                bean.RemoveAddressList = serverAddressExtBean.ResRemoveAddressList;
                bean.RemoveAddressList.Add(resultUrl);

                return OperateWhenConnectOver_Mode1(inputs, he,bean);
            }
            return outRe;
        }




        




        /// <summary>
        /// 服务端异常处理
        /// </summary>
        /// <param name="reslutObj">服务端返回的信息结果.</param>
        internal static void ServerExceptionOperateByServerType(OutPutData reslutObj)
        {
            // A null result is passed over, and a Result of 0 counts as success, so nothing is
            // thrown.
            if (reslutObj != null)
            {
                //版本得问题请注意：Client与Server的版本必须一致，否则Client只能出报错提示并退出运行。不可不慎之！
                if (reslutObj.Result != 0 && "VerException".Equals(reslutObj.ExceptionType))
                {
                    throw new Exception("您所使用的系统版本与服务器不一致,请您退出后重新登录，以获取最新版本（如果您有重要操作未保存，请您联系我们）！感谢您的支持！", new Exception("您所使用的系统版本与服务器不一致,请您退出后重新登录，以获取最新版本（如果您有重要操作未保存，请您联系我们）！感谢您的支持！"));
                }
                // Any other non-zero Result becomes a ServiceException built from the whole
                // result.
                if (reslutObj.Result != 0)//判断Dll调用的结果,如果调用失败则抛出异常（把Server端抛出的已处理过的完成信息）
                    throw new ServiceException(reslutObj);

            }
        }
        /// <summary>
        /// 重联所有服务地址
        /// </summary>
        /// <returns>返回一共连接了几次.</returns>
        private static int reFindOtherServer()
        {
            //如果发送的Socket超时异常，则再次寻找其他可用的服务器地址
            int index = 0;//用于封装urlSize[内存中全局的url个数]当做reFindOtherServer循环结束的标志
            // No effective address until a test connect below succeeds: when none does, none is left.
            framservice.ServiceGetMethodInfo.effectiveServerAddress = null;
            // urlSize sets the number of slots, and the list is read again on each pass. A slot
            // beyond the list's count or holding an empty address counts as a failure, the same as
            // a failed test connect.
            for (int i = 1; (i <= SystemUtil.urlSize); i++)
            {
                ArrayList clientAllowAddressList = SystemUtil.GetServerUrls();
                if (i > clientAllowAddressList.Count)
                {
                    index++;
                    continue;
                }

                string urlTime = Convert.ToString(clientAllowAddressList[i - 1]);
                try
                {
                    if (urlTime == null || urlTime == "")//如果第一个url为空或者不存在，
                    {
                        index++;
                        continue;
                    }
                    framservice.ServiceGetMethodInfo.ServiceHessianMethodCallForTestConnect(urlTime);
                    // The first address that answers stops the scan, so index is the number of
                    // slots before it. With urlSize 3, a failing first and an answering second
                    // give 1, and three failures give 3.
                    break;
                }
                catch (Exception e)
                {
                    index++;
                }
            }
            return index;
        }
        /// <summary>
        /// Login-time form of the scan: with no first address it returns quietly instead of
        /// throwing. When every slot fails it throws a network-failure message, since there is no
        /// original error to pass on.
        /// </summary>
        private static void _findUrlWhenLogicConnectOver()
        {
            string url_1 = SystemUtil.ini.IniReadValue("SERVER-URL", "1");
            if (url_1 == null || url_1 == "")//如果第一个url为空或者不存在，则直接返回
            {
                return;
            }
            int urlSize = reFindOtherServer();
            if (urlSize == SystemUtil.urlSize)//如果都找了一轮了，还没找到则抛出异常
            {
                throw new Exception("连接服务器失败，请检查您的网络和所配置的服务器是否正确！");
            }
        }
    }
}
