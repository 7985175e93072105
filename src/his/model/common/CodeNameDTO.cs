/*
 * Serializable pair of a code and its display text, with plain get/set properties and no
 * validation of either value.
 */
using System;

namespace com.obvivio.his.model.common
{
    /// <summary>
    /// 代码与显示名（下拉列表项）
    /// </summary>
    [Serializable]
    public class CodeNameDTO
    {
        private string code;
        private string displayName;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }
    }
}
