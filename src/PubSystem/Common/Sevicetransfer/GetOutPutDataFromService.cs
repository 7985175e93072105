/*
 * Wraps a remote call to a framework service, identified by a function id, around logging and
 * timing. Each public method copies the caller's Hashtable into an InputData inside a PfInputData,
 * logs every parameter with LogProperties, and sends the request through
 * framservice.ServiceGetMethodInfo.ServiceHessianMethodCall. The result is cast to OutPutData.
 * Failures are logged and rethrown. GetOutPutData is the timed core that the object-based helpers
 * build on. getObjectFromCall and getTableFromCall repeat the same request steps inline and return
 * parts of the result's BeanMap.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.common;

/// <summary>
/// procedure明 访问远程服务
/// 说明：为了保证封装性，这个类写在Common.dll里
/// </summary>
namespace Com.Obvivio.PubSystem.Common.Sevicetransfer
{
    public class GetOutPutDataFromService
    {
        /// <summary>
        /// Tags the request with a fresh GUID, logs start and end with elapsed milliseconds, and
        /// returns the raw OutPutData, which is null if the service returned null.
        /// </summary>
        public static OutPutData GetOutPutData(string functionId, Hashtable paramsHt)
        {
            // The same GUID goes into the start log line and into the request's user map, so one
            // call can be matched across both.
            string GUID = Guid.NewGuid().ToString();
            LogHelper.Info("开始访问服务：" + functionId +" "+GUID);
            DateTime T1 = DateTime.Now;
            OutPutData ret = null;

            PfInputData pfInput = new PfInputData();
            pfInput.FunctionId = functionId;
            InputData input = new InputData();
            input.getUserHM().Add("GUID",GUID);
            if (paramsHt != null)
            {
                foreach (DictionaryEntry de in paramsHt)
                {
                    // Keys are stored as strings via ToString, so non-string Hashtable keys reach
                    // the service as their text form.
                    input.set(de.Key.ToString(), de.Value);
                    LogProperties(de);
                }
            }
            pfInput.setInputData(input);
            try
            {
                // Both catch blocks use a bare throw, which keeps the original stack trace;
                // ServiceException comes first because the general Exception catch would otherwise
                // take it.
                ret = (OutPutData)framservice.ServiceGetMethodInfo.ServiceHessianMethodCall(pfInput);
            }
            catch (ServiceException ex)
            {
                LogHelper.Error("访问服务器出错,ErrMsg：" + ex.ErrMsg + "ErrInfo：" + ex.ErrInfo + "ErrInfo：" + ex.Message);
                throw;
            }
            catch (Exception e)
            {
                LogHelper.Error("访问服务器出错,原因：" + e.Message);
                throw;
            }
            DateTime T2 = DateTime.Now;
            double T3 = (T2-   T1).TotalMilliseconds;
            string Info = "结束访问服务：" + functionId + "，耗时：" + T3 + "ms";
            // The thresholds add up rather than exclude each other: a call of 4200 ms passes the
            // 1000 and 3000 checks, so two tags are appended to the log line.
            if (T3>= 1000)
            {
                Info += "，耗时>=1000ms";
            }
            if (T3 >= 3 * 1000)
            {
                Info += "，耗时>=3000ms";
            }
            if (T3 >= 5 * 1000)
            {
                Info += "，耗时>=5000ms";
            }
            if (T3 >= 10 * 1000)
            {
                Info += "，耗时>=10000ms";
            }
            if (T3 >= 30 * 1000)
            {
                Info += "，耗时>=30000ms";
            }
            if (T3 >= 60 * 1000)
            {
                Info += "，耗时>=60000ms";
            }
            LogHelper.Info(Info );
            return ret;
        }


        /// <summary>
        /// Logs a parameter name, then its value in a form chosen by type. Any exception raised
        /// while logging is caught and logged here, so a logging problem never stops the service
        /// call.
        /// </summary>
        private static  void LogProperties(DictionaryEntry de)
        {
            try
            {
                LogHelper.Info("参数名：" + de.Key.ToString());
                object val = de.Value;
                // A null value is logged with an empty value text and nothing more.
                if (val == null)
                {
                    LogHelper.Info("值：");
                    return;
                }
                Type t = de.Value.GetType();
                // Primitives, strings and DateTime values are written straight into the log line.
                if (t.IsPrimitive || de.Value is String || de.Value is DateTime)
                {
                    LogHelper.Info("值：" + de.Value );
                    return;
                }
                // For an ArrayList, simple items are joined with commas. Items of a nested
                // ArrayList are joined with semicolons. Other items are logged property by
                // property through ForObj. For example, {1, "a", {2, 3}} builds "1,a,2;3;".
                if (de.Value is ArrayList)
                {
                    ArrayList list = de.Value as ArrayList;
                    string strRet = "";
                    foreach (object obj in list)
                    {
                        if (obj . GetType ().IsPrimitive || obj is String || obj is DateTime)
                        {
                            strRet += obj + ",";
                            continue;
                        }
                        if (obj is ArrayList )
                        {
                            ArrayList list1 = obj as ArrayList;
                            foreach (object obj1 in list1)
                            {
                                strRet += obj1 + ";";
                            }
                            continue;
                        }
                        ForObj(obj );
                    }
                    if (strRet != "")
                    {
                        // Trim removes only leading and trailing commas, so "1,a," becomes "1,a",
                        // while a text ending in ";" keeps its ending. A list that adds nothing to
                        // the text, such as an empty list, writes no value line at all.
                        LogHelper.Info("值：" + strRet.Trim (new char []{','}));
                    }
                }
                else
                {
                    // Values that are neither simple nor an ArrayList are logged through their
                    // public properties.
                    ForObj(val);
                }

                return;
            }
            catch (Exception e)
            {
                LogHelper.Error("日志记录出错,原因：" + e.Message);
            }
        }

        /// <summary>
        /// Logs each public property of the object as name and value using reflection. Properties
        /// whose value is null, or whose Convert.ToString result is empty, are skipped.
        /// </summary>
        private static void ForObj(object val)
        {
            PropertyInfo[] pi = val.GetType().GetProperties();
            foreach (PropertyInfo p in pi)
            {
                object val1 = val.GetType().GetProperty(p.Name).GetValue(val, null);
                if (val1 == null)
                {
                    continue;
                }
                string obj = Convert.ToString(val1);
                if (!string.IsNullOrEmpty(obj))
                {
                    LogHelper.Info(p.Name + "：" + obj);
                }
            }
        }

        /// <summary>
        /// /判断是否访问服务器成功
        /// </summary>
        public static object getObjectFromCall(string functionId, Hashtable paramsHt, string key)
        {
            // Unlike GetOutPutData, this path adds no GUID and does no timing.
            LogHelper.Info("开始访问服务：" + functionId);			
            object obj = null;
            OutPutData opd = null;

            PfInputData pfInput = new PfInputData();
            InputData input = new InputData();
            pfInput.FunctionId = functionId;
            if (paramsHt != null)
            {
                foreach (DictionaryEntry de in paramsHt)
                {
                    input.set(de.Key.ToString(), de.Value);
                    LogProperties(de);
                }
            }
            pfInput.setInputData(input);
            try
            {   
                opd = (OutPutData)framservice.ServiceGetMethodInfo.ServiceHessianMethodCall(pfInput);              
            }
            catch (ServiceException ex)
            {
                LogHelper.Error("访问服务器出错,ErrMsg：" + ex.ErrMsg + "ErrInfo：" + ex.ErrInfo + "ErrInfo：" + ex.Message);
                throw;
            }
            catch (Exception e)
            {
                LogHelper.Error("访问服务器出错,原因：" + e.Message);
                throw;
            }
            // A null response returns null before the end-of-call line is logged.
            if (opd == null )
            {
                return null;
            }
            else
            {
                // A missing BeanMap or a missing key both give null, because a Hashtable lookup of
                // an absent key returns null.
                if (opd.BeanMap != null)
                {
                    obj = opd.BeanMap[key];
                }
                LogHelper.Info("结束访问服务：" + functionId);
                return obj;
            }
        }

        /// <summary>
        /// Returns the whole BeanMap of the response, or null when the response itself is null.
        /// </summary>
        public static Hashtable getTableFromCall(string functionId, Hashtable paramsHt)
        {
            LogHelper.Info("开始访问服务：" + functionId);
            Hashtable ht  = null;
            OutPutData opd = null;

            PfInputData pfInput = new PfInputData();
            InputData input = new InputData();
            pfInput.FunctionId = functionId;
            if (paramsHt != null)
            {
                foreach (DictionaryEntry de in paramsHt)
                {
                    input.set(de.Key.ToString(), de.Value);
                    LogProperties(de);
                }
            }
            pfInput.setInputData(input);
            try
            {
                opd = (OutPutData)framservice.ServiceGetMethodInfo.ServiceHessianMethodCall(pfInput);
            }
            catch (ServiceException ex)
            {
                LogHelper.Error("访问服务器出错,ErrMsg：" + ex.ErrMsg + "ErrInfo：" + ex.ErrInfo + "ErrInfo：" + ex.Message);
                throw;
            }
            catch (Exception e)
            {
                LogHelper.Error("访问服务器出错,原因：" + e.Message);
                throw;
            }
            if (opd == null)
            {
                return null;
            }
            else
            {
                ht = opd.BeanMap ;
                LogHelper.Info("结束访问服务：" + functionId);
                return ht;
            }
        }

        /// <summary>
        /// Sends one object keyed by the short name of its runtime type, for example "Foo" for an
        /// instance of class Foo, and reads back the BeanMap entry under that same key. A null
        /// searchObject fails at GetType before any call is made.
        /// </summary>
        public static Object GetSelectObject(string functionId, Object searchObject)
        {
            string searchName = searchObject.GetType().Name;
            Hashtable hsa = new Hashtable();
            hsa.Add(searchName, searchObject);
            OutPutData outPutData = GetOutPutData(functionId, hsa);
            Object ret = null;
            if (outPutData != null)
            {

                ret = (Object)outPutData.BeanMap[searchName];
            }
            return ret;
        }
        /// <summary>
        /// Sends the object the same way but reads the result from the BeanMap entry named by
        /// outObjectName.
        /// </summary>
        public static Object GetSelectObject(string functionId, Object searchObject, string outObjectName)
        {
            string searchName = searchObject.GetType().Name;
            Hashtable hsa = new Hashtable();
            hsa.Add(searchName, searchObject);
            OutPutData outPutData = GetOutPutData(functionId, hsa);
            Object ret = null;
            if (outPutData != null)
            {

                ret = (Object)outPutData.BeanMap[outObjectName];
            }
            return ret;
        }
        /// <summary>
        /// Returns the response's Describe text. It returns an empty string only when the response
        /// is null.
        /// </summary>
        public static string UpdateDelByObjectReturnDescribe(string functionId, Object searchObject)
        {
            string ret = "";
            string searchName = searchObject.GetType().Name;
            Hashtable hsa = new Hashtable();
            hsa.Add(searchName, searchObject);

            OutPutData outPutData=GetOutPutData(functionId, hsa);
            if (outPutData != null)
            {
                ret = outPutData.Describe;
            }
            return ret;

        }
        /// <summary>
        /// Same as the overload above, except the caller supplies the key the object is sent under
        /// instead of its type name.
        /// </summary>
        public static string UpdateDelByObjectReturnDescribe(string functionId,Object searchObject ,string searchObjectName)
        {
            string ret = "";
            string searchName = searchObjectName ;
            Hashtable hsa = new Hashtable();
            hsa.Add(searchName, searchObject);

            OutPutData outPutData = GetOutPutData(functionId, hsa);
            if (outPutData != null)
            {
                ret = outPutData.Describe;
            }
            return ret;

        }

        /// <summary>
        /// Requests with the type-name key and checks whether the BeanMap entry under that key is
        /// an ArrayList.
        /// </summary>
        private static List<Object> GetSelectList(string functionId, Object searchObject)
        {
            List<Object> ret = null;
            string searchName = searchObject.GetType().Name;
            Hashtable hsa = new Hashtable();
            hsa.Add(searchName, searchObject);
            OutPutData outPutData = GetOutPutData(functionId, hsa);
            object  searchList = null;
            if (outPutData != null)
            {
                searchList = (object)outPutData.BeanMap[searchName];
                if (searchList is ArrayList)
                {
                    ret = new List<object > ();
                    // ToArray with the search object's type requires every list element to be of
                    // that type; otherwise it throws.
                    Array ary = ((ArrayList)searchList).ToArray(searchObject.GetType()) ;
                }
            }
            return ret;
        }
    }

}
