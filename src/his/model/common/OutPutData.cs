/*
 * Carries the result of one service call back to the client. It holds status fields such as
 * Result, Describe and IsHint, several Hashtables, lists and XML buffers, and a FunctionID. It is
 * marked Serializable so .NET serialization can carry it. Some members are properties and others
 * get/set method pairs, and each one only reads or replaces its stored field.
 */
using System;
using System.Collections;
using System.Text;

namespace com.obvivio.his.model.common
{
    /// <summary>
    /// 服务返回数据
    /// </summary>
    [Serializable]
    public class OutPutData
    {
        private int result;
        private string exceptionType;
        private string describe;
        private int isHint;
        private Hashtable dynamicHM;
        private Hashtable serHM;
        private string reValue;
        private ArrayList dataList;
        /// <summary>
        /// MessageShowUtil.LoginShowMessage expects the first entry to be a String[] whose second
        /// element is the message.
        /// </summary>
        private ArrayList logList;
        private string exceptionMsg;
        private StringBuilder dataXML;
        private StringBuilder dynamicXML;
        private string functionID = "";
        /// <summary>
        /// BeanMap starts as an empty Hashtable, so key checks work without a null test unless null
        /// is assigned; the other reference fields start null, and functionID starts as "".
        /// </summary>
        private Hashtable beanMap = new Hashtable();

        public int Result
        {
            get { return result; }
            set { result = value; }
        }

        public string ExceptionType
        {
            get { return exceptionType; }
            set { exceptionType = value; }
        }

        /// <summary>
        /// Text that the MessageShowUtil overloads taking an OutPutData show to the user.
        /// </summary>
        public string Describe
        {
            get { return describe; }
            set { describe = value; }
        }

        public int IsHint
        {
            get { return isHint; }
            set { isHint = value; }
        }

        public Hashtable getDynamicHM()
        {
            return dynamicHM;
        }

        public void setDynamicHM(Hashtable dynamicHM)
        {
            this.dynamicHM = dynamicHM;
        }

        public Hashtable getSerHM()
        {
            return serHM;
        }

        public void setSerHM(Hashtable serHM)
        {
            this.serHM = serHM;
        }

        public string ReValue
        {
            get { return reValue; }
            set { reValue = value; }
        }

        public ArrayList getDataList()
        {
            return dataList;
        }

        public void setDataList(ArrayList dataList)
        {
            this.dataList = dataList;
        }

        public ArrayList getLogList()
        {
            return logList;
        }

        public void setLogList(ArrayList logList)
        {
            this.logList = logList;
        }

        public string ExceptionMsg
        {
            get { return exceptionMsg; }
            set { exceptionMsg = value; }
        }

        public StringBuilder getDataXML()
        {
            return dataXML;
        }

        public void setDataXML(StringBuilder dataXML)
        {
            this.dataXML = dataXML;
        }

        public StringBuilder getDynamicXML()
        {
            return dynamicXML;
        }

        public void setDynamicXML(StringBuilder dynamicXML)
        {
            this.dynamicXML = dynamicXML;
        }

        public string FunctionID
        {
            get { return functionID; }
            set { functionID = value; }
        }

        public Hashtable BeanMap
        {
            get { return beanMap; }
            set { beanMap = value; }
        }
    }
}
