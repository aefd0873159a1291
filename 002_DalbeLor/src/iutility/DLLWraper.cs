/*
 * Wraps native host CAD entry points and registry settings behind static methods that pick a
 * binding at run time. The choice depends on GblVal.acadexe, GblVal.Is64BitOperatingSystem and the
 * string returned by GetACRegistryKey. That method rereads IxdeRoEL.in on every version test, so
 * the file must exist before any call that reaches such a test. For r20 to r24 keys, environment
 * values are read from and written to HKCU by acad_getenv and acad_setenv. For r21 to r24 keys,
 * system variables go through the managed Application API. Other methods list or add text styles,
 * list line types, manage the support path through late-bound COM, and store strings in an Xrecord
 * of the active drawing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;

namespace iutility {
	/// <summary>
	/// All members are static and the class keeps no fields, so every call reads its inputs again
	/// from GblVal and IxdeRoEL.in.
	/// </summary>
	public class DLLWraper {
		#region External methods
		/// <summary>
		/// The same native export is bound from acad.exe or from accore.dll, depending on which
		/// host image carries it; only the declaration chosen at call time is loaded.
		/// </summary>
		[DllImport("acad.exe", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "acedPutSym")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int acedPutSym(string args, IntPtr result);

		/// <summary>
		/// acedGetSym is declared twice with the same signature, once per host library, so a caller
		/// can pick the library that matches the running host.
		/// </summary>
		[DllImport("acad.exe", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "acedGetSym")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int acedGetSym2012(string args, out IntPtr result);
		[DllImport("accore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "acedGetSym")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int acedGetSym2013(string args, out IntPtr result);

		/// <summary>
		/// The acedPostCommand exports are bound by their C++ decorated names, so each EntryPoint
		/// must match the export byte for byte; the x64 variants differ only in the pointer part of
		/// the decoration.
		/// </summary>
		[DllImport("acad.exe", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?acedPostCommand@@YAHPB_W@Z")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int acedPostCommand2012(string strExpr);
		
		[DllImport("accore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?acedPostCommand@@YAHPB_W@Z")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int acedPostCommand2013(string strExpr);

		/// <summary>
		/// This export's decoration differs from the 2013 one in its return-type part;
		/// InvokeacedPostCommand uses it when the key string contains r21 to r24.
		/// </summary>
		[DllImport("accore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?acedPostCommand@@YA_NPB_W@Z")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int acedPostCommand2017(string strExpr);

		[DllImport("acad.exe", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?acedPostCommand@@YAHPEB_W@Z")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int acedPostCommand2012x64(string strExpr);

		[DllImport("accore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?acedPostCommand@@YAHPEB_W@Z")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int acedPostCommand2013x64(string strExpr);

		[DllImport("accore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "?acedPostCommand@@YA_NPEB_W@Z")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int acedPostCommand2017x64(string strExpr);

		//IxdeRoEL32.dll
		[DllImport("IxdeRoEL32.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "VVSSendCommand")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int sdsPostCommand();

		/// <summary>
		/// The command string is marshalled as ANSI here, unlike the Unicode acedPostCommand
		/// bindings.
		/// </summary>
		[DllImport("IxdeRoEL32.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "VVSPostCommand")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int sdsPostCommand2(string cmd);

		//acedGetEnv2013 - must use acad_getenv
		[DllImport("acad.exe", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "acedGetEnv")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int acedGetEnv2012(string sym, StringBuilder var);
		/// <summary>
		/// A StringBuilder passed to P/Invoke acts as an output buffer limited by its Capacity, so
		/// callers must size sb before the call.
		/// </summary>
		[DllImport("accore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "acedGetEnv")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int acedGetEnv2013(string sym, StringBuilder var);

		/// <summary>
		/// The same sds_getenv export is bound twice, once with ANSI and once with Unicode strings;
		/// Invokesds_getenv picks one by GblVal.acadexe.
		/// </summary>
		[DllImport("icad.exe", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "sds_getenv")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int sds_getenv2012(string sym, StringBuilder var);
		[DllImport("icad.exe", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "sds_getenv")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int sds_getenv2013(string sym, StringBuilder var);

		//IxdeRoEL32.arx
		[DllImport("IxdeRoEL32.arx", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetVar")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int acedGetVar(string sym, StringBuilder var);
		/// <summary>
		/// Same GetVar export as the 32-bit arx, loaded from the 64-bit file; InvokeacedGetVar
		/// picks between them by GblVal.Is64BitOperatingSystem.
		/// </summary>
		[DllImport("IxdeRoEL64.arx", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetVar")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int acedGetVarx64(string sym, StringBuilder var);
		//IxdeRoEL32.dll
		[DllImport("IxdeRoEL32.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetVar")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int sds_GetVar(string sym, StringBuilder var);
		
		//acedSetEnv - must use acad_setenv
		[DllImport("acad.exe", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "acedSetEnv")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int acedSetEnv2012(string var, string val);
		/// <summary>
		/// Unicode binding of acedSetEnv from accore.dll, used by InvokeacedSetEnv when acadexe is
		/// not "2012" and the key string has none of r20 to r24.
		/// </summary>
		[DllImport("accore.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "acedSetEnv")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int acedSetEnv2013(string var, string val);
		/// <summary>
		/// ANSI and Unicode bindings of sds_setenv, selected by Invokesds_setenv on GblVal.acadexe.
		/// </summary>
		[DllImport("icad.exe", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "sds_setenv")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int sds_setenv2012(string var, string val);
		[DllImport("icad.exe", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, EntryPoint = "sds_setenv")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int sds_setenv2013(string var, string val);

		//IxdeRoEL32.arx
		[DllImport("IxdeRoEL32.arx", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "SetVar")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int acedSetVar(string var, double val);
		/// <summary>
		/// The value is passed as a double by value; InvokeacedSetVar sends it here on a 64-bit OS
		/// for keys without r21 to r24.
		/// </summary>
		[DllImport("IxdeRoEL64.arx", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "SetVar")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int acedSetVarx64(string var, double val);
		//IxdeRoEL32.dll
		[DllImport("IxdeRoEL32.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "SetVar")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern int sds_SetVar(string var, double val);

		//IxdeRoEL32.dll
		[DllImport("IxdeRoEL32.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "SetTextStyle")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void sds_SetTextStyle(string sym, StringBuilder var);
		//IxdeRoEL32.arx
		[DllImport("IxdeRoEL32.arx", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "SetTextStyle")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void ads_SetTextStyle(string sym, StringBuilder var);
		//IxdeRoEL64.arx
		[DllImport("IxdeRoEL64.arx", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "SetTextStyle")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern void ads_SetTextStylex64(string sym, StringBuilder var);
		#endregion
		#region Internal methods
		#region AutoCAD methods
		/// <summary>
		/// Dispatch order: first bitness, then acadexe "2012", then the key-string test. Each
		/// GetACRegistryKey call in the condition reopens IxdeRoEL.in, so one call can read the
		/// file up to four times. The native return code is discarded.
		/// </summary>
		public static void InvokeacedPostCommand(string p) {
			if (GblVal.Is64BitOperatingSystem) {
				// For example, a key string ending in "R22.0" lowercases to contain "r22" and
				// takes the 2017x64 binding. The test is a substring match over the whole string,
				// not over a parsed version field.
				if (GblVal.acadexe == "2012")
					acedPostCommand2012x64(p);
				else if (GetACRegistryKey().ToLower().Contains("r21") || GetACRegistryKey().ToLower().Contains("r22") || GetACRegistryKey().ToLower().Contains("r23") || GetACRegistryKey().ToLower().Contains("r24"))
					acedPostCommand2017x64(p);
				else
					acedPostCommand2013x64(p);
			}
			else {
				// The 32-bit branch repeats the same decision tree with the 32-bit decorated
				// names.
				if (GblVal.acadexe == "2012")
					acedPostCommand2012(p);
				else if (GetACRegistryKey().ToLower().Contains("r21") || GetACRegistryKey().ToLower().Contains("r22") || GetACRegistryKey().ToLower().Contains("r23") || GetACRegistryKey().ToLower().Contains("r24"))
					acedPostCommand2017(p);
				else
					acedPostCommand2013(p);
			}
		}
		#endregion

		#region IxdeRo methods
		/// <summary>
		/// VVSSendCommand takes no arguments; any command text must already be set on the native
		/// side.
		/// </summary>
		public static void InvokesdsPostCommand() {
			sdsPostCommand();
		}
		/// <summary>
		/// Passes cmd through unchanged to VVSPostCommand and ignores its result.
		/// </summary>
		public static void InvokesdsPostCommand2(string cmd) {
			sdsPostCommand2(cmd);
		}
		#endregion


		#region Private methods
		/// <summary>
		/// Get Env variables
		/// </summary>
		public static void InvokeacedGetEnv(string cenvariable, StringBuilder sb) {
			// Unlike the GetVar and PostCommand tests, this one also accepts r20. Those keys read
			// the value from the registry instead of the native export.
			if (GetACRegistryKey().ToLower().Contains("r20") || GetACRegistryKey().ToLower().Contains("r21") || GetACRegistryKey().ToLower().Contains("r22") || GetACRegistryKey().ToLower().Contains("r23") || GetACRegistryKey().ToLower().Contains("r24")) {
				// acad_getenv returns null for a missing key or value, and StringBuilder.Append of
				// a null string appends nothing, so sb stays unchanged.
				sb.Append(acad_getenv(cenvariable));
			}
			else {
				if (GblVal.acadexe == "2012")
					acedGetEnv2012(cenvariable, sb);
				else
					acedGetEnv2013(cenvariable, sb);
			}
		}
		/// <summary>
		/// Get Var variables
		/// </summary>
		public static void InvokeacedGetVar(string p, StringBuilder sb) {
			// For r21 to r24 keys the value comes from the managed system-variable API and is
			// appended as text, for example an int 1 appends "1".
			if (GetACRegistryKey().ToLower().Contains("r21") || GetACRegistryKey().ToLower().Contains("r22") || GetACRegistryKey().ToLower().Contains("r23") || GetACRegistryKey().ToLower().Contains("r24")) {
				object o = Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable(p);
				sb.Append(o.ToString());
			}
			else {
				// The arx file is chosen by operating-system bitness, not by the bitness of the
				// current process.
				if (GblVal.Is64BitOperatingSystem) {
					acedGetVarx64(p, sb);
				}
				else {
					acedGetVar(p, sb);
				}
			}
		}
		/// <summary>
		/// No version dispatch here: this always uses the GetVar export of IxdeRoEL32.dll.
		/// </summary>
		public static void Invokesds_GetVar(string p, StringBuilder sb) {
			sds_GetVar(p, sb);
		}
		/// <summary>
		/// Get Env variables
		/// </summary>
		public static void Invokesds_getenv(string p, StringBuilder sbST) {
			// "2012" selects the ANSI binding of sds_getenv; any other acadexe value selects the
			// Unicode binding.
			if (GblVal.acadexe == "2012")
				sds_getenv2012(p, sbST);
			else
				sds_getenv2013(p, sbST);
		}
		/// <summary>
		/// Set Env variables
		/// </summary>
		public static void InvokeacedSetEnv(string cenvariable, string value) {
			// For r20 to r24 keys the value is written to HKCU through acad_setenv, so it lands in
			// the registry and not in the host's native environment call.
			if (GetACRegistryKey().ToLower().Contains("r20") || GetACRegistryKey().ToLower().Contains("r21") || GetACRegistryKey().ToLower().Contains("r22") || GetACRegistryKey().ToLower().Contains("r23") || GetACRegistryKey().ToLower().Contains("r24")) {
				acad_setenv(cenvariable, value);
			}
			else {
				if (GblVal.acadexe == "2012") 
					acedSetEnv2012(cenvariable, value);
				else
					acedSetEnv2013(cenvariable, value);
			}
		}
		/// <summary>
		/// Same ANSI/Unicode split on acadexe as Invokesds_getenv.
		/// </summary>
		public static void Invokesds_setenv(string cenvariable, string value) {
			if (GblVal.acadexe == "2012") 
				sds_setenv2012(cenvariable, value);
			else
				sds_setenv2013(cenvariable, value);
		}
		/// <summary>
		/// Set Var variables
		/// </summary>
		public static void InvokeacedSetVar(string p, double value) {
			// The double is boxed and handed to SetSystemVariable, so the variable named p must
			// accept a real value.
			if (GetACRegistryKey().ToLower().Contains("r21") || GetACRegistryKey().ToLower().Contains("r22") || GetACRegistryKey().ToLower().Contains("r23") || GetACRegistryKey().ToLower().Contains("r24")) {
				Autodesk.AutoCAD.ApplicationServices.Core.Application.SetSystemVariable(p, value);
			}
			else {
				if (GblVal.Is64BitOperatingSystem) {
					acedSetVarx64(p, value);
				}
				else {
					acedSetVar(p, value);
				}
			}
		}
		/// <summary>
		/// Set Var variables
		/// </summary>
		public static void Invokesds_SetVar(string p, double value) {
			sds_SetVar(p, value);
		}
		/// <summary>
		/// Set Text Styles
		/// </summary>
		public static void Invokeads_SetTextStyle(string p, StringBuilder sb) {
			// For r21 to r24 keys, the text in sb is set as the value of the system variable named
			// p; older keys call the native SetTextStyle with the buffer.
			if (GetACRegistryKey().ToLower().Contains("r21") || GetACRegistryKey().ToLower().Contains("r22") || GetACRegistryKey().ToLower().Contains("r23") || GetACRegistryKey().ToLower().Contains("r24")) {
				Autodesk.AutoCAD.ApplicationServices.Core.Application.SetSystemVariable(p, sb.ToString());
			}
			else {
				if (GblVal.Is64BitOperatingSystem) {
					ads_SetTextStylex64(p, sb);
				}
				else {
					ads_SetTextStyle(p, sb);
				}
			}
		}
		/// <summary>
		/// Set Text Styles
		/// </summary>
		public static void Invokesds_SetTextStyle(string p, StringBuilder sb) {
			// Always uses the IxdeRoEL32.dll export, whatever the bitness or version.
			sds_SetTextStyle(p, sb);
		}
		#endregion

		#region Registry
		/// <summary>
		/// Writes under HKCU at "&lt;registry key&gt;\FixedProfile\General"; WriteValue creates
		/// that subkey if it is missing.
		/// </summary>
		public static void acad_setenv(string variable, string value) {
			string key = GetACRegistryKey() + "\\FixedProfile\\General";
			WriteValue(Registry.CurrentUser, key, variable, value);
		}
		/// <summary>
		/// Returns null when the subkey or the value is absent, or when reading fails.
		/// </summary>
		public static string acad_getenv(string variable) {
			string key = GetACRegistryKey() + "\\FixedProfile\\General";
			string s = ReadValue(Registry.CurrentUser, key, variable);
			return s;
		}
		public static string ReadValue(RegistryKey regGroup, string subKey, string keyName) {
			RegistryKey rk2 = regGroup.OpenSubKey(subKey);
			// A missing subkey returns null before the try, so there is no key to close.
			if (rk2 == null) {
				return null;
			}
			else {
				try {
					// A missing value makes GetValue return null, so ToString throws. The catch
					// turns that into a null result. The opened key is closed on either path.
					return rk2.GetValue(keyName).ToString();
				}
				catch {
					return null;
				}
				finally {
					rk2.Close();
				}
			}
		}
		/// <summary>
		/// Creates or updates a registry key with the specified value
		/// Pre-condition: keyName must be a valid string
		/// </summary>
		public static void WriteValue(RegistryKey regGroup, string subKey, string KeyName, object Value) {
			// CreateSubKey opens the key for writing, or creates it first if it does not exist.
			RegistryKey rk = regGroup.CreateSubKey(subKey);
			if (rk == null) { }
			else {
				// Failures from SetValue are swallowed, so callers get no signal that nothing was
				// written.
				try {
					rk.SetValue(KeyName, Value);
					rk.Close();
				}
				catch { }
			}
		}
		/// <summary>
		/// Reads only the first line of IxdeRoEL.in under GblVal.AppPath and returns the text
		/// after its last '$', trimmed. If the file has no '$', the whole trimmed line is returned.
		/// An empty file gives an empty string. A missing file throws here, outside the try, to the
		/// caller. Every version check in this class calls this again, so each call reopens the
		/// file.
		/// </summary>
		public static string GetACRegistryKey() {
			using (System.IO.StreamReader sR = new System.IO.StreamReader(GblVal.AppPath + "\\IxdeRoEL.in")) {
				string line = null;
				// The loop body returns on the first line read, so it never runs a second time.
				while ((line = sR.ReadLine()) != null) {
					try {
						// For example, the line "  abc$Software\X\R23.1  " trims and splits on '$'
						// to give "Software\X\R23.1".
						return line.Trim().Split('$').Last();
					}
					catch (Exception err) {
						MessageBox.Show("Error : " + err.Message, "IxdeRo EL", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return string.Empty;
					}
				}
			}
			// Reached only when the file has no lines.
			return string.Empty;
		}
		#endregion

		#region Other methods
		/// <summary>
		/// Text Style List
		/// </summary>
		public static List<string> GetTextStyleList() {
			
			List<string> lst = new List<string>();
			// Works on the working database rather than on a document fetched by name.
			Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.DatabaseServices.HostApplicationServices.WorkingDatabase;
			using (Autodesk.AutoCAD.DatabaseServices.Transaction trans = db.TransactionManager.StartTransaction()) {
				SymbolTable st = (SymbolTable)trans.GetObject(db.TextStyleTableId, OpenMode.ForRead);
				foreach (ObjectId btrId in st) {
					TextStyleTableRecord tstr = (TextStyleTableRecord)trans.GetObject(btrId, OpenMode.ForRead);
					if (tstr.Name != null && tstr.Name != string.Empty) {
						lst.Add(tstr.Name);
					}
				}
				// The check ignores case, so an existing "ARIAL" style prevents the add. After it,
				// the list holds the drawing's own styles in table order, followed by any of the
				// three styles added here.
				if (lst.Where(s => s.ToLower() == "arial").ToArray().Length == 0) {
					// UpgradeOpen runs only while the table is still open for read: on a table
					// already open for write it throws.
					if (!st.IsWriteEnabled) st.UpgradeOpen();
					// Name is set before st.Add because the table files records by name.
					// AddNewlyCreatedDBObject then registers the new record with the transaction.
					TextStyleTableRecord txt = new TextStyleTableRecord();
					txt.Name = "Arial";
					st.Add(txt);
					// A height of 0.0 leaves the style's height unfixed.
					txt.TextSize = 0.0;
					txt.FileName = "arial.ttf";
					lst.Add(txt.Name);
					trans.AddNewlyCreatedDBObject(txt, true);
				}
				if (lst.Where(s => s.ToLower() == "isocp").ToArray().Length == 0) {
					// Each add block upgrades the table only if an earlier block has not already
					// done so.
					if (!st.IsWriteEnabled) st.UpgradeOpen();
					TextStyleTableRecord txt = new TextStyleTableRecord();
					txt.Name = "Isocp";
					st.Add(txt);
					txt.TextSize = 0.0;
					txt.FileName = "isocp.shx";
					lst.Add(txt.Name);
					trans.AddNewlyCreatedDBObject(txt, true);
				}
				if (lst.Where(s => s.ToLower() == "isocp2").ToArray().Length == 0) {
					if (!st.IsWriteEnabled) st.UpgradeOpen();
					TextStyleTableRecord txt = new TextStyleTableRecord();
					txt.Name = "Isocp2";
					st.Add(txt);
					txt.TextSize = 0.0;
					txt.FileName = "isocp2.shx";
					lst.Add(txt.Name);
					trans.AddNewlyCreatedDBObject(txt, true);
				}
				// Commit keeps the added styles. Disposing the transaction without it would abort
				// them, so calling this method can change the drawing.
				trans.Commit();
			}

			return lst;
		}
		/// <summary>
		/// Get LineType List
		/// </summary>
		public static List<string> GetLineTypeList() {
			List<string> lst = new List<string>();
			Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.DatabaseServices.HostApplicationServices.WorkingDatabase;
			using (Autodesk.AutoCAD.DatabaseServices.Transaction trans = db.TransactionManager.StartTransaction()) {
				// The table and records are opened for read only; nothing is added here, and the
				// names come back in table order.
				SymbolTable lTable = (SymbolTable)trans.GetObject(db.LinetypeTableId, OpenMode.ForRead);
				foreach (ObjectId ltId in lTable) {
					LinetypeTableRecord ltRec = (LinetypeTableRecord)trans.GetObject(ltId, OpenMode.ForRead);
					if (ltRec.Name != null && ltRec.Name != string.Empty) {
						lst.Add(ltRec.Name);
					}
				}
				trans.Commit();
			}
			return lst;
		}
		/// <summary>
		/// Returns a list of lineweights
		/// </summary>
		public static string[] getLTWList() {
			// The entries are sorted by their numeric value from GblVal.ConvertToDouble, not as
			// strings. An added "10" would therefore land after "7", not after "1".
			string[] LTWList = new string[] { "0.5", "0.75", "1", "1.25", "1.5", "2", "3", "4", "5", "7" };
			return LTWList.OrderBy(x => GblVal.ConvertToDouble(x)).ToArray();
		}
		/// <summary>
		/// Adds the support path for the current instance of AutoCAD.
		/// </summary>
		/// <returns>True if the support path is added, otherwise, False</returns>
		public static bool AddSupportPath() {
			try {
				// Errors from fetching the COM application object are caught here and shown, and
				// the method returns false.
				object acadObject = Autodesk.AutoCAD.ApplicationServices.Application.AcadApplication;
				return AddSupportPath(acadObject);
			}
			catch (Exception ex) {
				MessageBox.Show("Error AddSupportPath() " + ex.Message + " " + ex.StackTrace);
				return false;
			}
		}
		/// <summary>
		/// Adds the support path for a particular instance of AutoCAD.
		/// </summary>
		/// <returns>True if the support path is added, otherwise false.</returns>
		private static bool AddSupportPath(object acadObject) {
			try {
				// Preferences.Files.SupportPath is reached by name through InvokeMember on the
				// late-bound COM object.
				object preferences = acadObject.GetType().InvokeMember("Preferences", BindingFlags.GetProperty, null, acadObject, null);
				object files = preferences.GetType().InvokeMember("Files", BindingFlags.GetProperty, null, preferences, null);
				string currSupportPath = (string)files.GetType().InvokeMember("SupportPath", BindingFlags.GetProperty, null, files, null);

				// This test is case-sensitive and uses AppPath as given, while getSupportPath
				// compares lowercased full paths, so the two can answer differently for the same
				// folder.
				if (currSupportPath.Contains(GblVal.AppPath) == false) {
					// For example, "C:\a;C:\b" becomes "C:\a;C:\b;" followed by AppPath.
					currSupportPath = currSupportPath + ";" + GblVal.AppPath;
					files.GetType().InvokeMember("SupportPath", BindingFlags.SetProperty, null, files, new object[] { currSupportPath });
				}
			}
			catch (Exception ex) {
				MessageBox.Show("Error AddSupportPath(object) " + ex.Message + " " + ex.StackTrace);
				return false;
			}
			return true;
		}
		/// <summary>
		/// Save data to dwg
		/// </summary>
		public static void SetLTCXData(DataMap data) {
			// Exceptions are shown in a message box and not rethrown, so callers cannot tell
			// whether the data was saved.
			try {
				Autodesk.AutoCAD.DatabaseServices.ResultBuffer result = new Autodesk.AutoCAD.DatabaseServices.ResultBuffer();
				// Only the values are stored, each as a DxfCode.Text entry in GetKeys order; keys
				// are not saved, so a reader must rely on that order.
				foreach (string key in data.GetKeys()) {
					result.Add(new Autodesk.AutoCAD.DatabaseServices.TypedValue((int)Autodesk.AutoCAD.DatabaseServices.DxfCode.Text, data.GetStrParam(key)));
				}
				// Data is stored under the named-objects dictionary entry "IxdeRoEL", in the
				// Xrecord "LTC" of the active document.
				SetXrecordData(Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument, "IxdeRoEL", "LTC", result);
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message + " " + ex.StackTrace);
			}
		}
		/// <summary>
		/// Creates a dict and a XRecord if missing, adds the dict to the NamedObjects dictionary and stores the data in the XRecord.
		/// </summary>
		public static void SetXrecordData(Autodesk.AutoCAD.ApplicationServices.Document doc, string dictName, string xrecName, Autodesk.AutoCAD.DatabaseServices.ResultBuffer data) {
			Autodesk.AutoCAD.DatabaseServices.Database db = doc.Database;
			// The document lock is held for the whole transaction, which AutoCAD needs when a
			// database is changed outside a command.
			using (doc.LockDocument()) {
				using (Autodesk.AutoCAD.DatabaseServices.Transaction trans = db.TransactionManager.StartTransaction()) {
					DBDictionary nod = (DBDictionary)trans.GetObject(db.NamedObjectsDictionaryId, OpenMode.ForRead);
					DBDictionary dict;
					// An existing dictionary is reused as it stands. Otherwise a new one is
					// created, and nod must be upgraded from read to write before SetAt.
					if (nod.Contains(dictName)) {
						dict = (DBDictionary)trans.GetObject(nod.GetAt(dictName), OpenMode.ForRead);
					}
					else {
						dict = new DBDictionary();
						nod.UpgradeOpen();
						nod.SetAt(dictName, dict);
						trans.AddNewlyCreatedDBObject(dict, true);
					}
					Xrecord rec;
					if (dict.Contains(xrecName)) {
						rec = (Xrecord)trans.GetObject(dict.GetAt(xrecName), OpenMode.ForWrite);
					}
					else {
						rec = new Xrecord();
						// An existing dictionary is open only for read. Opening it again for write
						// in the same transaction upgrades that same object before SetAt.
						if (!dict.IsWriteEnabled)
							trans.GetObject(dict.ObjectId, OpenMode.ForWrite);
						dict.SetAt(xrecName, rec);
						trans.AddNewlyCreatedDBObject(rec, true);
					}
					// Assigning Data replaces the whole contents of the Xrecord; earlier entries
					// are not merged.
					rec.Data = data;
					trans.Commit();
				}
			}
		}
		/// <summary>
		/// Gets the support path for the current instance of AutoCAD.
		/// </summary>
		/// <returns>True if the support path is found, otherwise, False</returns>
		public static bool getSupportPath() {
			// Unlike AddSupportPath, there is no try here, so a failure to get AcadApplication
			// reaches the caller.
			object acadObject = Autodesk.AutoCAD.ApplicationServices.Application.AcadApplication;
			return getSupportPath(acadObject);
		}
		/// <summary>
		/// Gets the support path for a particular instance of AutoCAD.
		/// </summary>
		/// <returns>True if the support path is found, otherwise false.</returns>
		private static bool getSupportPath(object acadObject) {
			try {
				object preferences = acadObject.GetType().InvokeMember("Preferences", BindingFlags.GetProperty, null, acadObject, null);
				object files = preferences.GetType().InvokeMember("Files", BindingFlags.GetProperty, null, preferences, null);
				string currSupportPath = (string)files.GetType().InvokeMember("SupportPath", BindingFlags.GetProperty, null, files, null);

				// DirectoryInfo.FullName turns AppPath into an absolute path, and both sides are
				// lowercased, so the match ignores case.
				if (currSupportPath.ToLower().Contains(new System.IO.DirectoryInfo(GblVal.AppPath).FullName.ToLower())) {
					return true;
				}
			}
			catch (Exception) {}
			// Reached when the folder is not in the path or any step of the COM lookup throws.
			return false;
		}
		#endregion
		#endregion
	}
}
