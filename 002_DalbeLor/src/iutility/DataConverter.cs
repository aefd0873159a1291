/*
 * Moves form values between WinForms controls and two stores: a DataMap keyed by control name, and
 * a DataTable with one row per control holding name, value and type. CtlsToDataMap and
 * DataMapToCtls are a matched pair. Both build each control's key the same way and record every
 * control that has a key in the map in the shared GblVal.ControlsCollection dictionary.
 * CtlsToDataTable writes rows through SetValue and DataTableToCtls reads them back through
 * GetValue. The DataMap pair reads only the collection passed in, while the DataTable pair also
 * looks one level into GroupBox and Panel children.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace iutility
{
    /// <summary>
    /// 資料轉換之物件 (DataTable, DataMap, Control)
    /// </summary>
    public class DataConverter
    {
        /// <summary>
        /// 隱藏建構子以防被外部使用。
        /// </summary>
        private DataConverter()
        {
        }

        /// <summary>
        /// 將控制項集合內的各控制項之值存入查詢條件暫存區
        /// </summary>
        /// <param name="cc">已在前端頁面建立之控制項集合</param>
        /// <returns></returns>
        public static DataMap CtlsToDataMap(Control.ControlCollection cc)
        {
            DataMap dm = new DataMap();
            foreach (Control ctrl in cc)
            {
                string controlName = ctrl.Name;
                if (controlName == null) continue;
                // Only a control whose direct parent is a GroupBox can get the suffix. The
                // GroupBox needs a parent, and that parent a parent too, or Parent.Parent is null
                // and the call throws.
                if (ctrl.Parent is GroupBox)
                {
                    if (ctrl.Parent.Parent.Name.ToLower().StartsWith("systemsettings"))
                    {
                        // Appends the last space-separated word of GblVal.pklass and the Text of
                        // the control three levels up. For a TextBox named "t1", a pklass of "a b"
                        // and an outer Text of "T", the key becomes "t1bT". The name test above
                        // ignores case.
                        controlName = controlName + GblVal.pklass.Split(' ').Last() + ctrl.Parent.Parent.Parent.Text;
                    }
                }
                if (ctrl is TextBox)
                {
                    // The prefix test ignores case and runs after the suffix is added, so every
                    // underscore in the full key becomes a hyphen: "bgr_x_y" turns into "bgr-x-y".
                    if (controlName.ToLower().StartsWith("bgr_"))
                        controlName = controlName.Replace("_", "-");
                    dm[controlName] = ((TextBox)ctrl).Text;
                }
                else if (ctrl is Label)
                {
                    // Among labels only the one whose key is exactly "BLAYSTANDARD" is stored, and
                    // the match is case-sensitive; other labels leave no entry and are not
                    // registered below.
                    if (controlName.Equals("BLAYSTANDARD")) { dm[controlName] = ((Label)ctrl).Text; };
                }
                else if (ctrl is AcColorComboBox)
                {
                    // Tested before ComboBox, so a control matching both stores its colour name
                    // rather than its Text.
                    dm[controlName] = AcColorComboBox.ColorNameOf(((AcColorComboBox)ctrl).ColorIndex);
                }
                else if (ctrl is ComboBox)
                {
                    dm[controlName] = ((ComboBox)ctrl).Text;
                }
                else if (ctrl is CheckBox)
                {
                    // CheckBox and RadioButton values go in as bool objects; DataMapToCtls reads
                    // them back through GetBoolParam, which parses their "True" or "False" text.
                    dm[controlName] = ((CheckBox)ctrl).Checked;
                }
                else if (ctrl is RadioButton)
                {
                    dm[controlName] = ((RadioButton)ctrl).Checked;
                }

                // Registration depends on the key being in the map, so unsupported controls and
                // skipped labels stay out of GblVal.ControlsCollection. A later control with the
                // same key replaces an earlier one both here and in the map.
                if (dm.Keys.Contains(controlName))
                {
                    // The shared dictionary is static and created on first use, so it keeps
                    // entries across calls and collects controls from every collection passed in.
                    if (GblVal.ControlsCollection == null) GblVal.ControlsCollection = new Dictionary<string, Control>();
                    GblVal.ControlsCollection[controlName] = ctrl;
                }
            }
            return dm;
        }

        /// <summary>
        /// 將查詢條件暫存區內的值存回指定的控制項集合的各控制項上
        /// </summary>
        /// <param name="dm">查詢條件暫存區</param>
        /// <param name="cc">表單控制項集合</param>
        public static void DataMapToCtls(DataMap dm, Control.ControlCollection cc)
        {
            foreach (Control ctrl in cc)
            {
                string controlName = ctrl.Name;
                if (controlName == null) continue;

                if (ctrl.Parent is GroupBox)
                {
                    // The key must be built the same way as in CtlsToDataMap to find the saved
                    // value, so this suffix uses GblVal.pklass as well.
                    if (ctrl.Parent.Parent.Name.ToLower().StartsWith("systemsettings"))
                    {
                        controlName = controlName + GblVal.pklass.Split(' ').Last() + ctrl.Parent.Parent.Parent.Text;
                    }
                }
                if (ctrl is TextBox)
                {
                    // Same hyphen rewrite as in CtlsToDataMap. A key absent from dm reads as an
                    // empty string, so the TextBox is cleared rather than left as it was.
                    if (controlName.ToLower().StartsWith("bgr_"))
                        controlName = controlName.Replace("_", "-");
                    ((TextBox)ctrl).Text = dm.GetStrParam(controlName);
                }
                else if (ctrl is Label)
                {
                    if (controlName.Equals("BLAYSTANDARD")) { ((Label)ctrl).Text = dm.GetStrParam(controlName); }
                }
                else if (ctrl is AcColorComboBox)
                {
                    // A failed colour lookup is shown in a message box and the loop goes on with
                    // the next control instead of stopping.
                    try
                    {
                        short ci = AcColorComboBox.IndexOf(dm.GetStrParam(controlName));
                        ((AcColorComboBox)ctrl).ColorIndex = ci;

                    }
                    catch(Exception ex) { System.Windows.Forms.MessageBox.Show(controlName + " " + ex.Message + " " + ex.StackTrace); }
                }
                else if (ctrl is ComboBox)
                {
                    string sc = dm.GetStrParam(controlName);
                    
                    // The stored text is added as an item when missing, so the Text set below has
                    // a matching entry; a key absent from dm adds an empty-string item.
                    if (!((ComboBox)ctrl).Items.Contains(sc))
                    {
                        ((ComboBox)ctrl).Items.Add(sc);
                    }

                    // For SysLTW lists, empty entries are dropped and the rest sorted by numeric
                    // value through GblVal.ConvertToDouble, so "10", "2", "" becomes "2", "10".
                    // Cast<string> needs every item to be a string.
                    if (((ComboBox)ctrl).Name.Contains("SysLTW"))
                    {
                        List<string> l = ((ComboBox)ctrl).Items.Cast<string>().ToList();
                        string[] ss = (from string s in l where (!string.IsNullOrEmpty(s)) orderby GblVal.ConvertToDouble(s) select s).ToArray();

                        ((ComboBox)ctrl).Items.Clear();
                        ((ComboBox)ctrl).Items.AddRange(ss);
                    }

                    ((ComboBox)ctrl).Text = sc;
                
                }
                else if (ctrl is CheckBox)
                {
                    ((CheckBox)ctrl).Checked = dm.GetBoolParam(controlName);
                }
                else if (ctrl is RadioButton)
                {
                    ((RadioButton)ctrl).Checked = dm.GetBoolParam(controlName);
                }

                // Registers a control only when dm holds its key, as CtlsToDataMap does, so a
                // control whose value was missing is not added.
                if (dm.Keys.Contains(controlName))
                {
                    if (GblVal.ControlsCollection == null) GblVal.ControlsCollection = new Dictionary<string, Control>();
                    GblVal.ControlsCollection[controlName] = ctrl;

                }
            }
        }

        /// <summary>
        /// 將指定之資料表內的值依物件名稱存放置控制項內
        /// </summary>
        /// <param name="dt">資料表</param>
        /// <param name="cc">表單控制項集合</param>
        public static void DataTableToCtls(DataTable dt, Control.ControlCollection cc)
        {
            // Each control is looked up by its plain Name, without the GroupBox suffix or hyphen
            // rewrite used for DataMap keys, so it finds rows written by CtlsToDataTable.
            foreach (Control ctrl in cc)
            {
                string controlName = ctrl.Name;
                if (controlName == null) continue;
                else if (ctrl is TextBox)
                {
                    ((TextBox)ctrl).Text = GetValue(dt, controlName);
                }
                else if (ctrl is Label)
                {
                    // Labels named with the "lbl" prefix are skipped here as in CtlsToDataTable,
                    // which writes no row for them.
                    if (!controlName.StartsWith("lbl"))
                        ((Label)ctrl).Text = GetValue(dt, controlName);
                }
                else if (ctrl is ComboBox)
                {
                    ((ComboBox)ctrl).Text = GetValue(dt, controlName);
                }
                else if (ctrl is CheckBox)
                {
                    // A control without a saved row reads as false, as DataMap.GetBoolParam does.
                    ((CheckBox)ctrl).Checked = bool.TryParse(GetValue(dt, controlName), out bool isChecked) && isChecked;
                }
                else if (ctrl is RadioButton)
                {
                    ((RadioButton)ctrl).Checked = bool.TryParse(GetValue(dt, controlName), out bool isChecked) && isChecked;
                }
                else if (ctrl is GroupBox)
                {
                    // Inside a GroupBox only RadioButtons are restored, the same subset
                    // CtlsToDataTable saves.
                    foreach (Control c in ctrl.Controls)
                    {
                        string ctl = c.Name;
                        if (ctl == null) continue;
                        else if (c is RadioButton)
                        {
                            ((RadioButton)c).Checked = bool.TryParse(GetValue(dt, ctl), out bool isChecked) && isChecked;
                        }
                    }
                }
                else if (ctrl is Panel)
                {
                    // The children of a Panel are loaded as CtlsToDataTable saved them.
                    foreach (Control c in ctrl.Controls)
                    {
                        string ctl = c.Name;
                        if (ctl == null) continue;
                        else if (c is TextBox)
                        {
                            ((TextBox)c).Text = GetValue(dt, ctl);
                        }
                        else if (c is Label)
                        {
                            if (!ctl.StartsWith("lbl"))
                                ((Label)c).Text = GetValue(dt, ctl);
                        }
                        else if (c is ComboBox)
                        {
                            ((ComboBox)c).Text = GetValue(dt, ctl);
                        }
                        else if (c is CheckBox)
                        {
                            ((CheckBox)c).Checked = bool.TryParse(GetValue(dt, ctl), out bool isChecked) && isChecked;
                        }
                        else if (c is RadioButton)
                        {
                            ((RadioButton)c).Checked = bool.TryParse(GetValue(dt, ctl), out bool isChecked) && isChecked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 將取出之物件對應之值
        /// </summary>
        /// <param name="dt">資料表</param>
        /// <param name="sId">物件名稱</param>
        /// <returns></returns>
        public static string GetValue(DataTable dt, string sId)
        {
            // Single quotes are doubled for the DataTable.Select expression, so a name like O'Neil
            // gives the filter Fs_ControlName='O''Neil'. A null sId searches for an empty name.
            string filter = "Fs_ControlName='" + (sId ?? string.Empty).Replace("'", "''") + "'";
            // When several rows share a name, the first row wins. No match returns an empty
            // string, which callers turn into empty text or, through a failed bool.TryParse, an
            // unchecked box.
            if (dt.Select(filter).Length > 0 )
            {
                return dt.Select(filter)[0]["Fs_ControlValue"].ToString();
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// 將控制項內的值取出如資料表
        /// </summary>
        /// <param name="cc">表單控制項集合</param>
        /// <returns></returns>
        public static DataTable CtlsToDataTable(Control.ControlCollection cc)
        {
            // Columns added by name alone are string columns, so booleans are stored as "True" or
            // "False", which bool.TryParse in DataTableToCtls accepts.
            DataTable dt = new DataTable();
            dt.Columns.Add("Fs_ControlName");
            dt.Columns.Add("Fs_ControlValue");
            dt.Columns.Add("Fs_ControlType");
            foreach (Control ctrl in cc)
            {
                string controlName = ctrl.Name;
                if (controlName == null) continue;
                // A new row holds DBNull in every column and is added below only if a branch
                // filled it, so unsupported controls and "lbl" labels leave no row.
                DataRow dr = dt.NewRow();
                if (ctrl is TextBox)
                {
                    SetValue(dr, ctrl.Name, ((TextBox)ctrl).Text, "TextBox");
                }
                else if (ctrl is Label)
                {
                    if (!controlName.StartsWith("lbl"))
                        SetValue(dr, ctrl.Name, ((Label)ctrl).Text, "Label");
                }
                else if (ctrl is ComboBox)
                {
                    SetValue(dr, ctrl.Name, ((ComboBox)ctrl).Text, "ComboBox");
                }
                else if (ctrl is CheckBox)
                {
                    SetValue(dr, ctrl.Name, ((CheckBox)ctrl).Checked.ToString(), "CheckBox");
                }
                else if (ctrl is RadioButton)
                {
                    SetValue(dr, ctrl.Name, ((RadioButton)ctrl).Checked.ToString(), "RadioButton");
                }
                else if (ctrl is GroupBox)
                {
                    // For a GroupBox only RadioButton children are saved, each in its own row; the
                    // GroupBox itself never gets a row because dr stays empty.
                    foreach (Control c in ctrl.Controls)
                    {
                        string ctl = c.Name;
                        if (ctl == null) continue;
                        DataRow dr1 = dt.NewRow();
                        if (c is RadioButton)
                        {
                            SetValue(dr1, c.Name, ((RadioButton)c).Checked.ToString(), "RadioButton");
                        }
                        if(dr1[0] != DBNull.Value) dt.Rows.Add(dr1);
                    }
                }
                else if (ctrl is Panel)
                {
                    // The Panel test also matches Panel-derived containers such as TabPage and
                    // FlowLayoutPanel. Their direct children of the five supported types are
                    // saved, but deeper levels are not.
                    foreach (Control c in ctrl.Controls)
                    {
                        string ctl = c.Name;
                        if (ctl == null) continue;
                        DataRow dr1 = dt.NewRow();
                        if (c is TextBox)
                        {
                            SetValue(dr1, c.Name, ((TextBox)c).Text, "TextBox");
                        }
                        else if (c is Label)
                        {
                            // Caption labels, named with the "lbl" prefix, are not saved.
                            if (!ctl.StartsWith("lbl"))
                                SetValue(dr1, c.Name, ((Label)c).Text, "Label");
                        }
                        else if (c is ComboBox)
                        {
                            SetValue(dr1, c.Name, ((ComboBox)c).Text, "ComboBox");
                        }
                        else if (c is CheckBox)
                        {
                            SetValue(dr1, c.Name, ((CheckBox)c).Checked.ToString(), "CheckBox");
                        }
                        else if (c is RadioButton)
                        {
                            SetValue(dr1, c.Name, ((RadioButton)c).Checked.ToString(), "RadioButton");
                        }
                        if (dr1[0] != DBNull.Value) dt.Rows.Add(dr1);
                    }
                }
                // Rows keep collection order, and a container's child rows appear where the
                // container sits in the collection.
                if (dr[0] != DBNull.Value) dt.Rows.Add(dr);

            }
            return dt;
        }

        /// <summary>
        /// Fills the three columns by name, so the row must come from a table with Fs_ControlName,
        /// Fs_ControlValue and Fs_ControlType columns, as CtlsToDataTable creates.
        /// </summary>
        public static void SetValue(DataRow dr, string sId, string sValue, string sType)
        {
            dr["Fs_ControlName"] = sId;
            dr["Fs_ControlValue"] = sValue;
            dr["Fs_ControlType"] = sType;
        }
    }
}
