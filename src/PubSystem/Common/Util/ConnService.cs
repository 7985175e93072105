/*
 * Sends requests to a remote service by wrapping a function id and input data in a PfInputData and
 * passing it to ServiceHessianMethodCall. Query turns the returned OutPutData into a DataSet and
 * hands back its first table. Both Operating overloads first place one or two Hashtables in a new
 * InputData under fixed keys, then return the raw OutPutData.
 */
namespace Com.Obvivio.PubSystem.Common.Util
{
    public class ConnService
    {
        public static System.Data.DataTable Query(string function, com.obvivio.his.model.common.InputData input)//查询
        {
            System.Data.DataTable dt = null;
            com.obvivio.his.model.common.PfInputData querydata = new com.obvivio.his.model.common.PfInputData();//包装成调用时所需的数据传输对象
            querydata.FunctionId = function;
            querydata.setInputData(input);
            com.obvivio.his.model.common.OutPutData outData = framservice.ServiceGetMethodInfo.ServiceHessianMethodCall(new object[] { querydata });//查询
            // If the conversion yields no DataSet, Query returns null; a DataSet with no tables
            // would make Tables[0] throw.
            System.Data.DataSet ds = Com.Obvivio.PubSystem.Servicetransfer.ServiceDataToNetData.CreateDataSetByOutputData(outData);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }
        public static com.obvivio.his.model.common.OutPutData Operating(string function, System.Collections.Hashtable ht)
        {
            com.obvivio.his.model.common.PfInputData querydata = new com.obvivio.his.model.common.PfInputData();//包装成调用时所需的数据传输对象
            querydata.FunctionId = function;
            com.obvivio.his.model.common.InputData input = new com.obvivio.his.model.common.InputData();
            // The Hashtable is stored under the fixed key "table1"; the two-table overload adds
            // the second one as "table2", so callers must pass them in that order.
            input.set("table1", ht);
            querydata.setInputData(input);
            com.obvivio.his.model.common.OutPutData outData = framservice.ServiceGetMethodInfo.ServiceHessianMethodCall(new object[] { querydata });
            return outData;
        }
        public static com.obvivio.his.model.common.OutPutData Operating(string function, System.Collections.Hashtable ht1, System.Collections.Hashtable ht2)
        {
            com.obvivio.his.model.common.PfInputData querydata = new com.obvivio.his.model.common.PfInputData();//包装成调用时所需的数据传输对象
            querydata.FunctionId = function;
            com.obvivio.his.model.common.InputData input = new com.obvivio.his.model.common.InputData();
            input.set("table1", ht1);
            input.set("table2", ht2);
            querydata.setInputData(input);
            com.obvivio.his.model.common.OutPutData outData = framservice.ServiceGetMethodInfo.ServiceHessianMethodCall(new object[] { querydata });
            return outData;
        }
    }
}
