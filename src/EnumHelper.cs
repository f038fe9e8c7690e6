/*
 * Turns the public fields of an enum type into display entries by reflection. Both public methods
 * walk typeof(T).GetFields(), skip the special-name field, and ask GetFieldName for a label. That
 * label is the Description attribute text, or else the field name, or an empty string when the
 * field carries Browsable(false), which makes both callers skip the field. GetEnumList wraps each
 * value as an int in an ObjectBrief. GetEnumValueNameDic instead keys each label by the value cast
 * back to T.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;

namespace NordaNix
{
    /// <summary>
    /// 枚剧信息
    /// </summary>
    public class EnumHelper
    {
        /// <summary>
        /// 获取枚举列表
        /// </summary>
        /// <typeparam name="T">枚举的类型</typeparam>
        /// <returns></returns>
        public static List<ObjectBrief> GetEnumList<T>()
        {
            // Created before the try so the catch can return whatever was gathered before a
            // failure.
            List<ObjectBrief> enumList = new List<ObjectBrief>();

            try
            {
                Type enumType = typeof(T);
                System.Reflection.FieldInfo[] fieldinfos = enumType.GetFields();
                foreach (System.Reflection.FieldInfo fieldinfo in fieldinfos)//模型枚举类型
                {
                    // The IsSpecialName test drops the enum's hidden instance field that holds its
                    // value, leaving only the named members.
                    if (!fieldinfo.IsSpecialName)
                    {
                        string fieldName = GetFieldName(fieldinfo);

                        if (string.IsNullOrEmpty(fieldName))
                        {
                            continue;
                        }

                        // Convert.ToInt32 throws for a member outside the int range, such as a
                        // long member of 3000000000; the catch then returns only the entries read
                        // before it.
                        int value = Convert.ToInt32(fieldinfo.GetRawConstantValue());

                        ObjectBrief enumInfo = new ObjectBrief("", fieldName, value);
                        enumList.Add(enumInfo);
                    }
                }
                return enumList;
            }
            catch (Exception)
            {
                return enumList;
            }
        }
        /// <summary>
        /// 获取字段名称
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        static string GetFieldName(System.Reflection.FieldInfo field, bool getOriginal = false)
        {
            try
            {
                // Browsable(false) hides a field: the empty string returned is the signal callers
                // use to skip it.
                object[] array = field.GetCustomAttributes(typeof(System.ComponentModel.BrowsableAttribute), false);
                bool browsable = true;

                if (array != null && array.Length > 0)
                {
                    browsable = ((System.ComponentModel.BrowsableAttribute)array[0]).Browsable;
                }
                if (!browsable)
                {
                    return string.Empty;
                }

                string fieldName = string.Empty;

                if (getOriginal)
                {
                    fieldName = field.Name;
                }
                else
                {
                    array = field.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);

                    if (array != null && array.Length > 0)
                    {
                        // An empty Description also yields an empty name, so that member is
                        // skipped too.
                        fieldName = ((System.ComponentModel.DescriptionAttribute)array[0]).Description;
                    }
                    else
                    {
                        fieldName = field.Name;
                    }
                }

                return fieldName;
            }
            catch
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// 获取枚举 Value<->Name
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static Dictionary<T, string> GetEnumValueNameDic<T>(bool getOriginal = false)
        {
            Dictionary<T, string> dict = new Dictionary<T, string>();

            System.Type enumType = typeof(T);
            System.Reflection.FieldInfo[] fieldinfos = enumType.GetFields();

            Dictionary<T, int> value_nameDic = new Dictionary<T, int>();

            foreach (System.Reflection.FieldInfo fieldinfo in fieldinfos)//模型枚举类型
            {
                if (!fieldinfo.IsSpecialName)
                {
                    string fieldName = GetFieldName(fieldinfo, getOriginal);

                    if (string.IsNullOrEmpty(fieldName))
                    {
                        continue;
                    }

                    // The raw constant is boxed as the enum's underlying type, and unboxing it as
                    // T works when T is that enum; unlike GetEnumList there is no catch here, so a
                    // failure reaches the caller.
                    T value = (T)fieldinfo.GetRawConstantValue();

                    // Members sharing a value keep the label of the one reached first, so A = 1
                    // and B = 1 leave one entry for 1 instead of Add throwing.
                    if (!dict.ContainsKey(value))
                    {
                        dict.Add(value, fieldName);
                    }
                }
            }

            return dict;
        }
    }
}
