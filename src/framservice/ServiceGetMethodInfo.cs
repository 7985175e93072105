/*
 * Sends calls to the server over Hessian through one static CHessianMethodCaller and a MethodInfo
 * of IHessianService chosen for it. ServiceHessianMethodCall binds the caller lazily to
 * SystemUtil.url and doHessianService, prepares the first input, and on a Hessian failure hands
 * control to ConnectServerHLogic according to the configured server address mode.
 * ServiceHessianMethodCallForTestConnect replaces both static fields to probe a given address, and
 * when the server replies "1" it rebinds to doHessianService on that address.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using hessiancsharp.client;
using hessiancsharp;
using hessiancsharp.io;
using System.Collections;
using framservice;
using Com.Obvivio.PubSystem.Common.Logs;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.common;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Framservice;

namespace framservice
{
    public class ServiceGetMethodInfo
    {
        public static MethodInfo methodInfo;
        public static CHessianMethodCaller methodCaller;
        private static ServiceGetMethodInfo info = new ServiceGetMethodInfo();
        private static Log log;
        public static string effectiveServerAddress = null;
        public static ArrayList removeAddressList;
        private ServiceGetMethodInfo()
        {
            log = Log.GetLogger(info);
        }
        /// <summary>
        /// 获得连接的方法存放到静态域中
        /// </summary>
        private static void ServiceInstance()
        {
            // The caller is built only while methodInfo is null, so after a successful test
            // connect the tested address is kept instead of SystemUtil.url.
            if (methodInfo == null)
            {
                try
                {
                    CHessianProxyFactory proxy = new CHessianProxyFactory();
                     string url = SystemUtil.url;
                     if (url == null || "".Equals(url))
                     {
                         // This plain Exception is not caught below, because that catch converts
                         // only CHessianException into ServiceException.
                         throw new Exception("没有找到相关的服务器地址配置，请检查您的配置文件！");
                     }

                    methodCaller = new CHessianMethodCaller(proxy, new Uri(url));

                    methodInfo = typeof(IHessianService).GetMethod("doHessianService");
                }
                catch (CHessianException chex)
                {
                    throw new Com.Obvivio.PubSystem.Common.Exceptions.ServiceException(chex);
                }
       
            }

        }
        public static void ServiceHessianMethodCallForTestConnect(string url)
        {
            try
            {
                methodInfo = null;
                methodCaller = null;
                CHessianProxyFactory proxy = new CHessianProxyFactory();
                methodCaller = new CHessianMethodCaller(proxy, new Uri(url));
                methodInfo = typeof(IHessianService).GetMethod("testConnectIterface");
                // The probe sends no arguments, and only the reply string "1" counts as
                // permission.
                string returnInfo  = (string)methodCaller.DoHessianMethodCall(null, methodInfo);
                if ("1".Equals(returnInfo))
                {
                    methodInfo = typeof(IHessianService).GetMethod("doHessianService");
                    effectiveServerAddress = url;
                }
                else
                {
                    // On refusal nothing is thrown and effectiveServerAddress keeps its earlier
                    // value.
                    MessageBox.Show("没有获得服务器 "+url+" 的连接许可！", "警告");
                    return;
                }
                
            }
            catch (CHessianException chex)
            {
                // Not left on testConnectIterface: the next call binds the configured address anew.
                methodInfo = null;
                throw chex;
             
            }
        }
        public static OutPutData ServiceHessianMethodCall(params object[] inputs) 
        {
            ServiceInstance();
            OutPutData outputData = null;
            //调服务端服务
            try
            {
                //转存输入的DTO对象与，系统维护级别，将信息放好
                PfInputData inputData = null;
                // The first input, when present, is cast to PfInputData and filled by
                // ConnectServerHLogic before sending; a first input of another type throws
                // InvalidCastException, which the catch below does not handle.
                if (inputs != null && inputs.GetValue(0)!=null)
                {
                    inputData = (PfInputData)inputs.GetValue(0);
                    ConnectServerHLogic.settingValue(inputData);
                }
                outputData = (OutPutData)methodCaller.DoHessianMethodCall(inputs, methodInfo);
                // ConnectServerHLogic checks the reply for server-side errors before it is
                // returned.
                ConnectServerHLogic.ServerExceptionOperateByServerType(outputData);
            }
            catch (CHessianException chex)  
            {
                //没有启用待模式时的操作
                if ("0".Equals(SystemUtil.GetServerAddressMode()))
                {
                    return ConnectServerHLogic.OperateWhenConnectOver(inputs, chex);
                }
                else if ("1".Equals(SystemUtil.GetServerAddressMode()))
                {
                    return ConnectServerHLogic.OperateWhenConnectOver_Mode1(inputs, chex, null);
                }
                effectiveServerAddress = null;
            }

            return outputData;
        }
    }

}
