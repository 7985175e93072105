/*
 * Gives UI code short access to the patient and user services held by ClientService, builds a
 * title string from the current user context, and calls methods on an object by reflection from
 * name and value strings. The reflection path runs from a public wrapper that fixes a MethodPre
 * prefix, through the lookup by Type that matches each name to a public method, to the invoker
 * that converts each value string to the parameter type of the method it found and calls that
 * method.
 */
using System;
using System.Reflection;
using System.Text;
using Com.Obvivio.PubSystem.Api;
using Com.Obvivio.PubSystem.Apiimpl;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.PubSystem.Common.Util
{
    public class CommonUIUtil
    {
        /// <summary>
        /// Fetches the patient service from ClientService on every call and returns the PatientDTO
        /// it currently holds; nothing is kept in this class.
        /// </summary>
        public static PatientDTO GetCurPatientDTO() 
        {
            PatientDTO  patientDTO = ((IPatientService)ClientService.getInstance().getSevice(ClientService.PATIENT_SERVICE)).getPatientDTO();
            return patientDTO;
        }
        public static IPatientService GetPatientService()
        {
            IPatientService service = (IPatientService)ClientService.getInstance().getSevice(ClientService.PATIENT_SERVICE);
            return service;
        }
        public static IUserService GetUserService()
        {
            IUserService service = (IUserService)ClientService.getInstance().getSevice(ClientService.USER_SERVICE);
            return service;
        }
        /// <summary>
        /// Like GetCurPatientDTO, this asks ClientService for the user service each time and
        /// returns the context it holds at that moment.
        /// </summary>
        public static UserContext GetCurUserContext()
        {
            UserContext userContext =( (IUserService)ClientService.getInstance().getSevice(ClientService.USER_SERVICE)).getUserContext();
            return userContext;
        }
        /// <summary>
        /// 系统方法 调用
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="methodPre"></param>
        /// <param name="methodnames"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        private static object getMethodByClass(object obj, MethodPre methodPre, string[] methodnames, string[] values)
        {
            System.Type t = obj.GetType();
            object value=null;
            MethodInfo[] temp = null;
            MethodInfo mtemp = null;
            // The lookup returns one slot per entry in methodnames, so temp[i] pairs with
            // values[i] by index; a slot is null when no method matched that name.
            temp = getMethodByClass(t,methodPre, methodnames);
            object arg = null;
            if (temp != null)
            {
                for (int i = 0; i < temp.Length; i++)
                {
                    mtemp = (MethodInfo)temp[i];
                    if (mtemp != null)
                    {
                        ParameterInfo[] parameterInfo = mtemp.GetParameters();
                        try
                        {
                            // Only one-parameter methods get a converted argument: the string is
                            // parsed to long, decimal or int by the parameter's type name, and any
                            // other type receives the raw string. For example, prefix set with
                            // name "Age" and value "42" finds setAge, and if it takes Int64 it is
                            // called with 42L.
                            if (parameterInfo.Length == 1)
                            {
                                if (parameterInfo[0].ParameterType.Name.Equals("Int64"))
                                {
                                    arg = long.Parse(values[i]);
                                }
                                else if (parameterInfo[0].ParameterType.Name.Equals("Decimal"))
                                {
                                    arg = decimal.Parse(values[i]);
                                }
                                else if (parameterInfo[0].ParameterType.Name.Equals("Int32"))
                                {
                                    arg = int.Parse(values[i]);
                                }
                                else
                                {
                                    arg = values[i];
                                }
                            }
                            // Any failure here, such as a parse error, a missing values entry or a
                            // call that throws, is caught and skipped, so the loop moves on to the
                            // next name; value keeps what the last successful call returned, which
                            // is null for void methods.
                            value = mtemp.Invoke(obj, new object[] { arg });
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

            }
            return value;
        }
        /// <summary>
        /// Set looks for names ending in "set" plus the name, Blank for the bare name, and _Set for
        /// "set_" plus the name, which is the name .NET gives a property's setter.
        /// </summary>
        public static object getMethodByClassSet(object obj, string[] methodnames, string[] values)
        {
            return getMethodByClass(obj,MethodPre.set,methodnames, values);
        }
        public static object getMethodByClassBlank(object obj, string[] methodnames, string[] values)
        {
            return getMethodByClass(obj, MethodPre.blank,methodnames, values);
        }
        public static object getMethodByClass_Set(object obj, string[] methodnames, string[] values)
        {
            return getMethodByClass(obj, MethodPre.set_,methodnames, values);
        }
        private static MethodInfo[] getMethodByClass(System.Type t, MethodPre pre, string[] methods)
        {
            MethodInfo[] methodinfos=null;
            if (t != null)
            {
                methodinfos = new MethodInfo[methods.Length];
                MethodInfo[] m = t.GetMethods();
                string methodNameTemp = "";
                MethodInfo mDnFieldsPropInfo = null;
                for (int i = 0; i < methods.Length; i++)
                {
                    methodNameTemp = "";
                    // Blank adds no prefix, and any other member adds its enum name as text; for
                    // example, set_ with "Name" gives "set_Name".
                    if (!pre.Equals(MethodPre.blank))
                    {
                        methodNameTemp = pre.ToString();
                    }
                    methodNameTemp += methods[i];
                    foreach (MethodInfo methodInfo in m)
                    {
                        if (methodInfo != null)
                        {
                            // Matching is case-insensitive and by suffix, and the first hit in
                            // GetMethods order wins, so "setName" also matches a public method
                            // named "ResetName" if that one comes first.
                            if (methodInfo.Name.ToLower().EndsWith(methodNameTemp.ToLower()))
                            {
                                mDnFieldsPropInfo = methodInfo;
                                break;
                            }
                            // Cleared after each method that does not match, so when the loop ends
                            // without a break the slot is null instead of an earlier name's match.
                            mDnFieldsPropInfo = null;
                        }
                    }
                    methodinfos[i] = mDnFieldsPropInfo;
                }

            }
            return methodinfos;
        } 
        public static object getMethodValueByClass(object obj, string methodname)
        {
            // A null object or an empty name gives null without reflection; GetMethod looks up a
            // public method by its exact, case-sensitive name, and the name must not be
            // overloaded.
            if (obj == null || "".Equals(methodname))
                return null;
            System.Type t = obj.GetType();
            MethodInfo m = t.GetMethod(methodname);
            object ret = null;
            if (m != null)
            {
                // A null argument list only suits methods that take no parameters.
                ret = m.Invoke(obj, null);
            }
            return ret;
        }
        public static object getMethodValueByClass(object obj, string methodname, object[] param)
        {
            if (obj == null || "".Equals(methodname))
                return null;
            System.Type t = obj.GetType();
            MethodInfo m = t.GetMethod(methodname);
            object ret = null;
            if (m != null)
            {
                ret = m.Invoke(obj, param);
            }
            return ret;
        }
        public static object getMethodValueByClassNetGet(object obj, string methodname)
        {
            // Joining the enum with a string uses the enum's name, so "Name" becomes "get_Name",
            // the getter of a property called Name.
            return CommonUIUtil.getMethodValueByClass(obj, MethodPre.get_ + methodname);
        }
        public static string getTitleByCurUserContext()
        {

            // Gives an empty string when there is no user context. Each part is added only when
            // its value is not the empty string, labelled with a message looked up by key, and the
            // first value is followed by a space.
            UserContext userContext =GetCurUserContext();
            StringBuilder titleShow = new StringBuilder();
            if (userContext != null)
            {
                if (!"".Equals(userContext.getBm_ygbm00_bmbh00()))
                {
                    titleShow.Append(MessageShowUtil.ShowMessageKey("depart"));
                    titleShow.Append(userContext.getBm_ygbm00_bmbh00()+" ");
                }
                if (!"".Equals(userContext.getBm_ygbm00_zwxm00()))
                {
                    titleShow.Append(MessageShowUtil.ShowMessageKey("messagezwxm00"));
                    titleShow.Append(userContext.getBm_ygbm00_zwxm00());
                }
            }
    
            return titleShow.ToString();
        }
        public enum MethodPre:int
        {
            get,
            set,
            blank,
            get_,
            set_
            
        }
    }
}
