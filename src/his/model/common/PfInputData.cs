/*
 * Serializable request that pairs a function id with an InputData payload. The id is a property,
 * while the payload uses get/set methods. Neither value is checked.
 */
using System;

namespace com.obvivio.his.model.common
{
    /// <summary>
    /// 平台服务请求：功能号与请求数据
    /// </summary>
    [Serializable]
    public class PfInputData
    {
        private string functionId;
        private InputData inputData;

        public string FunctionId
        {
            get { return functionId; }
            set { functionId = value; }
        }

        public InputData getInputData()
        {
            return this.inputData;
        }

        public void setInputData(InputData inputData)
        {
            this.inputData = inputData;
        }
    }
}
