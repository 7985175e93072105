/*
 * Caches the system parameter table as Xt_xtcs00DTO objects keyed by parameter name, loaded from
 * the "PT_BACK_XTCS00ALL" service on the first lookup. The table lives in a static Hashtable that
 * the single instance from getInstance reads, and lookups trigger a load only while it is null.
 * getXtcsAll can also be called directly to reload. It reports failures in a dialog instead of
 * throwing, and an exception leaves the previous table in place.
 */
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using com.obvivio.his.model.common;
using com.obvivio.his.model.dto;
using System;
using System.Collections;

namespace Com.Obvivio.PubSystem.Common.Util
{
    public class Xt_xtcs00Cache
    {
        private static Xt_xtcs00Cache cache = null;
        private static Hashtable xtcsHt;
        private Xt_xtcs00Cache()
        {
        }
        public static Xt_xtcs00Cache getInstance()
        {
            if (cache == null)
            {
                cache = new Xt_xtcs00Cache();
            }
            return cache;
        }
        /// <summary>
        /// 根据参数名获取参数
        /// </summary>
        /// <param name="name0"></param>
        /// <returns></returns>
        public Xt_xtcs00DTO getXt_xtcsDTOByName(Object name0)
        {
            if (xtcsHt == null)
            {
                getXtcsAll(true);
            }
            // If loading failed, the table is still null, so this lookup returns null and the next
            // lookup tries to load again.
            if (xtcsHt == null) return null;

            if (xtcsHt.ContainsKey(name0))
            {
                return (Xt_xtcs00DTO)xtcsHt[name0];
            }
            return null;
        }
        /// <summary>
        /// name0的参数
        /// </summary>
        /// <param name="name0es"></param>
        /// <returns></returns>
        public Hashtable getXt_xtcsDTOByName(Object[] name0es)
        {
            //Key:name0(Xt_xtcs00DTO)
            if (name0es == null || name0es.Length == 0)
                return null;
            Hashtable hashtable = new Hashtable();
            foreach (Object name0 in name0es)
            {
                // Hashtable.Add throws ArgumentException on a repeated name, and names that are
                // not found map to null values.
                hashtable.Add(name0, getXt_xtcsDTOByName(name0));
            }
            return hashtable;
        }
        /// <summary>
        /// 获取参数的值
        /// </summary>
        /// <param name="name00"></param>
        /// <returns></returns>
        public String getValueByName00(Object name00)
        {
            // A null or empty name returns "" without touching or loading the table.
            if (name00 == null || name00.ToString().Equals(""))
                return "";
            String value = "";
            Xt_xtcs00DTO xt_xtcs00DTO = getXt_xtcsDTOByName(name00);
            if (xt_xtcs00DTO != null)
            {
                // Value0 is returned as stored, so a parameter whose value is null gives null
                // here, not "".
                value = xt_xtcs00DTO.Value0;
            }
            return value;
        }

        /// <summary>
        /// 获取参数的值
        /// </summary>
        /// <param name="name00"></param>
        /// <returns></returns>
        public String getValueByName00(Object name00, String defaultValue)
        {
            // Here too an empty name returns "" and ignores defaultValue; the default applies only
            // when a non-empty name is not found, so getValueByName00("X", "1") gives "1" when X
            // is absent.
            if (name00 == null || name00.ToString().Equals(""))
                return "";
            String value = "";
            Xt_xtcs00DTO xt_xtcs00DTO = getXt_xtcsDTOByName(name00);
            if (xt_xtcs00DTO != null)
            {
                value = xt_xtcs00DTO.Value0;
            }
            else 
            {
                if (defaultValue != null)
                    value = defaultValue;
            }
            return value;
        }

        /// <summary>
        /// 获取全部系统参数，并刷新缓存
        /// </summary>
        public void getXtcsAll(Boolean reflesh)
        {

                try
                {
                    Hashtable inhashtable = new Hashtable();
                    inhashtable.Add("REFLESH", reflesh);
                    OutPutData outputData = GetOutPutDataFromService.GetOutPutData("PT_BACK_XTCS00ALL", inhashtable);
                    Xt_xtcs00DTO xt_xtcs00DTO = new Xt_xtcs00DTO();
                    if (outputData != null)
                    {
                        // The table is stored under the DTO's type name, "Xt_xtcs00DTO". A missing
                        // entry sets xtcsHt to null, a value of another type throws and is
                        // reported below, and a null outputData keeps the old table.
                        xtcsHt = (Hashtable)outputData.BeanMap[xt_xtcs00DTO.GetType().Name];
                    }
                }
                catch (ServiceException sre)
                {
                    MessageBoxX.Show(sre.ErrMsg, sre.ErrInfo, "查询系统参数表", MessageBoxIconX.Error);
                }
                catch (Exception ex)
                {
                    MessageBoxX.Show(ex.Message, ex.ToString(), "查询系统参数表", MessageBoxIconX.Error);
                }

        }
    }
}
