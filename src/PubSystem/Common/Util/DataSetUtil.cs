/*
 * Maps the rows of one table in a DataSet onto new objects of a given type, one object per row, by
 * pairing each column with the public property whose name matches it regardless of case. The
 * public overload always reads the first table and hands off to the private one, which converts
 * each non-null cell according to the property's type and collects the objects in an untyped
 * ArrayList that callers must cast back.
 */
using System;
using System.Linq;
using System.Data;
using System.Reflection;
using System.Collections;

namespace Com.Obvivio.PubSystem.Common.Util
{
    public class DataSetUtil
    {
        #region DataSet转换为对象列表
        /// <summary>
        /// DataSet转换为对象列表,默认为第一个结果集
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataset"></param>
        /// <returns></returns>
        public static ArrayList DataSetToList<T>(DataSet dataset)
        {
            return DataSetToList<T>(dataset, 0);//默认为第一个结果集
        }
        /// <summary>
        ///  DataSet转换为对象列表
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataset"></param>
        /// <param name="tableIndex"></param>
        /// <returns></returns>
        private static ArrayList DataSetToList<T>(DataSet dataset, int tableIndex)
        {
            try
            {
                // A null DataSet, one with no tables, or a negative index yields null, while a
                // table with no rows yields an empty list, so callers must tell the two apart.
                if (dataset == null || dataset.Tables.Count <= 0 || tableIndex < 0)
                {
                    return null;
                }

                DataTable dt = dataset.Tables[tableIndex];

                ArrayList arrayList = new ArrayList();
                Object obj = null;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // T needs a public parameterless constructor. One fresh instance is made per
                    // row, and it is added to the list even when no column matched, keeping its
                    // defaults.
                    T t = System.Activator.CreateInstance<T>();

                    PropertyInfo[] propertys = t.GetType().GetProperties();
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        foreach (PropertyInfo pi in propertys)
                        {
                            // Names are compared in upper case, so a column USER_ID fills a
                            // property named User_Id.
                            if (dt.Columns[j].ColumnName.ToUpper().Equals(pi.Name.ToUpper()))//属性与字段名称一致的进行赋值
                            {
                                if (dt.Rows[i][j] != DBNull.Value)
                                {
                                    obj = dt.Rows[i][j];
                                    //数字型特殊处理，字符串类型按字符串赋值，其他类型按属性类型转换
                                    if (pi.PropertyType.Name.Equals("Int64") || pi.PropertyType.FullName.Contains("Int64"))
                                    {
                                        // A value whose text is empty leaves the property
                                        // untouched. The Int64 test runs before the Int32 one, and
                                        // the FullName test also catches nullable forms such as
                                        // long?.
                                        if (obj != null && obj.ToString() != "")
                                        {
                                            pi.SetValue(t, Convert.ToInt64(obj), null);
                                        }
                                    }
                                    else if (pi.PropertyType.Name.Equals("Int32") || pi.PropertyType.FullName.Contains("Int32"))
                                    {
                                        if (obj != null && obj.ToString() != "")
                                        {
                                            // Convert rounds a fractional value to the nearest
                                            // even integer, so a cell of 2.5 sets 2 and a cell of
                                            // 3.5 sets 4.
                                            pi.SetValue(t, Convert.ToInt32(obj), null);
                                        }
                                    }
                                    else if (pi.PropertyType.Name.ToUpper().Equals("DOUBLE") || pi.PropertyType.FullName.Contains("Double"))
                                    {
                                        pi.SetValue(t, Convert.ToDouble(obj), null);
                                    }
                                    else if (pi.PropertyType.Name.ToUpper().Equals("DECIMAL") || pi.PropertyType.FullName.Contains("Decimal"))
                                    {
                                        pi.SetValue(t, Convert.ToDecimal(obj), null);
                                    }
                                    else
                                    {
                                        // String and object properties get the value's string form;
                                        // other property types, including DateTime, get the value
                                        // converted to the property's type.
                                        Type targetType = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
                                        if (targetType == typeof(string) || targetType == typeof(object))
                                        {
                                            pi.SetValue(t, Convert.ToString(obj), null);
                                        }
                                        else if (targetType.IsInstanceOfType(obj))
                                        {
                                            pi.SetValue(t, obj, null);
                                        }
                                        else
                                        {
                                            // ChangeType targets the underlying type because it
                                            // cannot produce a Nullable, so a DateTime? property
                                            // given a text cell holding a date gets the parsed
                                            // DateTime.
                                            pi.SetValue(t, Convert.ChangeType(obj, targetType), null);
                                        }
                                    }
                                }
                                else//数据库值为空赋值为空或默认值
                                {
                                    pi.SetValue(t, null, null);
                                  
                                }
                                // Stopping at the first match means each column fills at most one
                                // property, and DBNull cells also end the search here.
                                break;//寻找到第一个属性字段名称相同的属性进行赋值后即跳出循环
                            }
                        }
                    }
                    arrayList.Add(t);
                }
                return arrayList;
            }
            catch (Exception ex)
            {

                // Any exception from the table lookup, the construction or a conversion propagates
                // to the caller.
                throw ex;
            }

        }

        #endregion
    }
}
