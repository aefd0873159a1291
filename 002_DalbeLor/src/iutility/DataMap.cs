using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace iutility
{
    /// <summary>
    /// 使用 HashTable 來保存各種資料
    /// </summary>
    public class DataMap
    {
        /// <summary>
        /// Values are stored here; alKey keeps the keys in first-insertion order for Keys and the
        /// integer indexer.
        /// </summary>
        private Hashtable ht;
        private ArrayList alKey;
        /// <summary>
        /// 建構子。
        /// </summary>
        public DataMap()
        {
            ht = new Hashtable();
            alKey = new ArrayList();
        }

        /// <summary>
        /// 建構子。
        /// </summary>
        /// <param name="dr">資料列</param>
        public DataMap(DataRow dr)
            : this()
        {
            int ic = dr.Table.Columns.Count;
            string[] asCol = new string[ic];
            for (int i = 0; i < ic; i++)
            {
                asCol[i] = dr.Table.Columns[i].ColumnName;
            }
            for (int i = 0; i < ic; i++)
            {
                // Column order becomes key order; DBNull cells are stored as null by SetParam.
                SetParam(asCol[i], dr.ItemArray[i]);
            }
        }

        /// <summary>
        /// 新增資料
        /// </summary>
        /// <param name="sKey">欄位</param>
        /// <param name="oValue">值</param>
        public void SetParam(string sKey, object oValue)
        {
            // DBNull is stored as null so IsEmpty, GetStrParam and GetBoolParam treat database
            // nulls like missing keys.
            if (oValue is DBNull)
            {
                oValue = null;
            }
            ht[sKey] = oValue;
            CheckList(sKey);
        }

        /// <summary>
        /// 記錄欄位順序
        /// </summary>
        /// <param name="sKey">欄位</param>
        private void CheckList(string sKey)
        {
            // Overwriting an existing key keeps its original position in the order.
            if (!alKey.Contains(sKey))
            {
                alKey.Add(sKey);
            }
        }

        /// <summary>
        /// 依欄位名稱取出值
        /// </summary>
        /// <param name="sKey">欄位</param>
        public object this[string sKey]
        {
            get
            { return GetParam(sKey); }
            set
            { SetParam(sKey, value); }
        }
        /// <summary>
        /// 依欄位位置取出值
        /// </summary>
        /// <param name="iNo">欄位順序</param>
        public object this[int iNo]
        {
            // Throws for an index outside the key list.
            get
            { return GetParam((string)alKey[iNo]); }
        }

        /// <summary>
        /// 集合之單位數量
        /// </summary>
        public int Count
        {
            get { return GetSize(); }
        }

        /// <summary>
        /// 依欄位名稱取出值
        /// </summary>
        /// <param name="sKey">欄位</param>
        public object GetParam(string sKey)
        {
            return ht[sKey];
        }

        /// <summary>
        /// 取得集合之單位數量
        /// </summary>
        /// <returns></returns>
        public int GetSize()
        {
            // Counts hashtable entries, which stays equal to alKey's length while Remove and Clear
            // update both.
            return ht.Count;
        }

        /// <summary>
        /// 取出陣列
        /// </summary>
        /// <param name="asKey">欄位陣列集合</param>
        public string[] GetStrParamArray(string[] asKey)
        {
            string[] as1 = new string[asKey.Length];
            // With an empty map the result is all nulls rather than empty strings.
            if (GetSize() != 0)
            {
                for (int i = 0; i < asKey.Length; i++)
                {
                    as1[i] = GetStrParam(asKey[i]);
                }
            }
            return as1;
        }

        /// <summary>
        /// 依資料內容逐筆取出
        /// </summary>
        public string[] Keys
        {
            get { return GetKeys(); }
        }

        /// <summary>
        /// // 依集合之長度回傳 Key 値
        /// </summary>
        /// <returns></returns>
        public string[] GetKeys()
        {
            return (string[])alKey.ToArray(typeof(string));
        }

        /// <summary>
        /// 依欄位明轉成字串取出
        /// </summary>
        /// <param name="sKey">欄位</param>
        public string GetStrParam(string sKey)
        {
            object o = ht[sKey];
            if (o == null)
                return "";
            return o.ToString();
        }
        /// <summary>
        /// 依欄位名稱轉成布林值取出
        /// </summary>
        /// <param name="sKey">欄位</param>
        public bool GetBoolParam(string sKey)
        {
            object o = ht[sKey];
            // A missing or null value reads as false; any other text than "True" or "False"
            // (case-insensitive) throws.
            if (o != null)
                return bool.Parse(o.ToString());
            else
                return false;
        }
        /// <summary>
        /// 依欄位名稱轉成整數取出
        /// </summary>
        /// <param name="sKey">欄位</param>
        public int GetIntParam(string sKey)
        {
            object o = ht[sKey];
            // A missing key gives null and throws here; unlike the string and bool getters there
            // is no default.
            return int.Parse(o.ToString());
        }
        /// <summary>
        /// 依欄位名稱轉成整數取出
        /// </summary>
        /// <param name="sKey">欄位</param>
        public long GetLongParam(string sKey)
        {
            object o = ht[sKey];
            return long.Parse(o.ToString());
        }
        /// <summary>
        /// 依欄位名稱轉成浮點數取出
        /// </summary>
        /// <param name="sKey">欄位</param>
        public double GetDoubleParam(string sKey)
        {
            object o = ht[sKey];
            return double.Parse(o.ToString());
        }

        /// <summary>
        /// 將整個集合資料清除
        /// </summary>
        public void Clear()
        {
            ht.Clear();
            alKey.Clear();
        }

        /// <summary>
        /// 說明欄位是否傳值
        /// </summary>
        /// <param name="sKey">欄位</param>
        public bool IsEmpty(string sKey)
        {
            return GetParam(sKey) == null;
        }
        /// <summary>
        /// 移除指定欄位之值
        /// </summary>
        /// <param name="sKey">欄位</param>
        public void Remove(string sKey)
        {
            ht.Remove(sKey);
            alKey.Remove(sKey);
        }

        /// <summary>
        /// 加入另一個集合之資料
        /// </summary>
        /// <param name="dm"></param>
        public void Append(DataMap dm)
        {
            string[] as1 = dm.Keys;
            string[] as2 = dm.GetStrParamArray(as1);
            for (int i = 0; i < as1.Length; i++)
            {
                // Values are copied as strings, so booleans and numbers from dm arrive as their
                // text form, and null stays null; existing keys are overwritten.
                SetParam(as1[i], dm.IsEmpty(as1[i]) ? null : as2[i]);
            }
        }
    }
}
