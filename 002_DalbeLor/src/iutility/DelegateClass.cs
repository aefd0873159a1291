/*
 * Lets any thread update WinForms controls. Each public method checks InvokeRequired and, when it
 * is called off the UI thread, calls itself again through Control.Invoke with a private delegate
 * of the same signature, so the actual change runs on the control's owning thread. Invoke is
 * synchronous: the worker waits until the change is applied, and an exception raised on the UI
 * thread reaches it. AddNewTextToControl chooses its update by the control's exact type, while the
 * other methods set Enabled, Visible or Text on any control. The class keeps no state of its own.
 */
using System;
using System.Windows.Forms;

using System.Drawing;

namespace iutility
{
    /// <summary>
    /// Delegate to handle UI operations from main working thread
    /// </summary>
    class DelegateClass
    {
        /// <summary>
        /// Holds the delegate to display items on control.
        /// </summary>
        /// <param name="ctrl">Control in main thread.</param>
        /// <param name="displaystringFtpStatus">String to be appended to control.</param>
        private delegate void AddTextDelegate(Control ctrl, string displaystringFtpStatus);

        /// <summary>
        /// These signatures match EnableControlAndText, EnableControl and VisibleControl, so Invoke
        /// can pass the same arguments back into those methods.
        /// </summary>
        private delegate void EnableCtrlAndTextDelegate(Control ctrl, bool EnableButton, string displaystringFtpStatus);
        private delegate void EnableCtrlDelegate(Control ctrl, bool EnableButton);
        private delegate void VisibleCtrlDelegate(Control ctrl, bool EnableButton, string displayStr);

        /// <summary>
        /// Displays a string on a control, switching to the UI thread when called from a worker thread.
        /// </summary>
        /// <param name="Ctrl">Control to update.</param>
        /// <param name="DisplayString">String to be displayed or appended.</param>
        public void AddNewTextToControl(System.Windows.Forms.Control  Ctrl, string DisplayString)
        {
            // The catch only rethrows with throw;, which keeps the original stack trace. An error
            // such as a non-numeric or out-of-range ProgressBar value therefore reaches the caller
            // unchanged.
            try
            {
                // An empty string does nothing, except on a ListBox, which it clears below.
                if (DisplayString != "" || Ctrl.GetType() == typeof(System.Windows.Forms.ListBox))
                {
                    // Invoke blocks until the UI thread has run the recursive call, and that call
                    // takes the else branch because InvokeRequired is false there.
                    if (Ctrl.InvokeRequired)
                    {
                        //this is worker thread
                        Ctrl.Invoke(new AddTextDelegate(AddNewTextToControl), new object[] { Ctrl, DisplayString });
                    }
                    else
                    {
                        //this is UI thread
                        if (Ctrl.GetType() == typeof(System.Windows.Forms.Label))
                            ((System.Windows.Forms.Label)Ctrl).Text = DisplayString;
                        else if (Ctrl.GetType() == typeof(System.Windows.Forms.TextBox))
                            ((System.Windows.Forms.TextBox)Ctrl).Text = DisplayString;
                        else if (Ctrl.GetType() == typeof(System.Windows.Forms.CheckBox))
                            ((System.Windows.Forms.CheckBox)Ctrl).Text = DisplayString;
                        else if (Ctrl.GetType() == typeof(System.Windows.Forms.GroupBox))
                            ((System.Windows.Forms.GroupBox)Ctrl).Text = DisplayString;
                        else if (Ctrl.GetType() == typeof(System.Windows.Forms.Button))
                            ((System.Windows.Forms.Button)Ctrl).Text = DisplayString;
                        else if (Ctrl.GetType() == typeof(System.Windows.Forms.ProgressBar))
                            ((System.Windows.Forms.ProgressBar)Ctrl).Value = Convert.ToInt32(DisplayString);
                        else if (Ctrl.GetType() == typeof(System.Windows.Forms.ListBox))
                        {
                            // A non-empty string becomes a new item, and selecting the last index
                            // keeps the newest entry in view; an empty string clears the list.
                            if (DisplayString != "")
                            {
                                ((System.Windows.Forms.ListBox)Ctrl).Items.Add(DisplayString);
                                if (((System.Windows.Forms.ListBox)Ctrl).Items.Count >= 1)
                                    ((System.Windows.Forms.ListBox)Ctrl).SelectedIndex = ((System.Windows.Forms.ListBox)Ctrl).Items.Count - 1;
                            }
                            else { ((System.Windows.Forms.ListBox)Ctrl).Items.Clear(); }
                        }
                        else if (Ctrl.GetType() == typeof(System.Windows.Forms.RichTextBox))
                        {
                            // The colour comes from the first keyword found, tested in this order
                            // as a case-insensitive substring. "Upload succeeded" is green, but
                            // "annotated" counts as containing "not" and turns red. The colour is
                            // set before SelectedText, so the inserted text takes it. SelectedText
                            // replaces the current selection, so the entry goes where the caret
                            // is, after a new line and a 12-hour timestamp with day, abbreviated
                            // month, year and AM/PM.
                            if (DisplayString.ToLower().IndexOf("error") >= 0)
                                ((System.Windows.Forms.RichTextBox)Ctrl).SelectionColor = System.Drawing.Color.Red;
                            else if (DisplayString.ToLower().IndexOf("not") >= 0)
                                ((System.Windows.Forms.RichTextBox)Ctrl).SelectionColor = System.Drawing.Color.Red;
                            else if (DisplayString.ToLower().IndexOf("doesn't") >= 0)
                                ((System.Windows.Forms.RichTextBox)Ctrl).SelectionColor = System.Drawing.Color.Red;
                            else if (DisplayString.ToLower().IndexOf("exception") >= 0)
                                ((System.Windows.Forms.RichTextBox)Ctrl).SelectionColor = System.Drawing.Color.Red;
                            else if (DisplayString.ToLower().IndexOf("warning") >= 0)
                                ((System.Windows.Forms.RichTextBox)Ctrl).SelectionColor = System.Drawing.Color.Green;
                            else if (DisplayString.ToLower().IndexOf("succeeded") >= 0)
                                ((System.Windows.Forms.RichTextBox)Ctrl).SelectionColor = System.Drawing.Color.Green;
                            else
                            {
                                ((System.Windows.Forms.RichTextBox)Ctrl).SelectionColor = System.Drawing.Color.Black;
                            }

                            ((System.Windows.Forms.RichTextBox)Ctrl).SelectedText = System.Environment.NewLine + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss tt") + " - " + DisplayString;

                            ((System.Windows.Forms.RichTextBox)Ctrl).ScrollToCaret();
                            ((System.Windows.Forms.RichTextBox)Ctrl).Refresh();
                            
                        }

                        // Types are compared exactly, so a subclass of Label or TextBox matches no
                        // branch and only gets this Refresh.
                        Ctrl.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets Enabled on the owning thread and repaints at once; a call from a worker returns
        /// only after the UI thread has applied it.
        /// </summary>
        public void EnableControl(System.Windows.Forms.Control Ctrl, bool EnableOrNot)
        {
            try
            {
                if (Ctrl.InvokeRequired)
                {
                    //this is worker thread
                    Ctrl.Invoke(new EnableCtrlDelegate(EnableControl), new object[] { Ctrl, EnableOrNot });
                }
                else
                {
                    Ctrl.Enabled = EnableOrNot;
                    Ctrl.Refresh();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Enabled and Text are both set in the same UI-thread call before the single Refresh.
        /// </summary>
        public void EnableControlAndText(System.Windows.Forms.Control Ctrl, bool EnableOrNot, string DispStr)
        {
            try
            {
                if (Ctrl.InvokeRequired)
                {
                    //this is worker thread
                    Ctrl.Invoke(new EnableCtrlAndTextDelegate(EnableControlAndText), new object[] { Ctrl, EnableOrNot, DispStr });
                }
                else
                {
                    Ctrl.Enabled = EnableOrNot;
                    Ctrl.Text = DispStr;
                    Ctrl.Refresh();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Text is overwritten on every call, including calls that hide the control.
        /// </summary>
        public void VisibleControl(System.Windows.Forms.Control Ctrl, bool VisibleOrNot, string DisplayString)
        {
            try
            {
                if (Ctrl.InvokeRequired)
                {
                    //this is worker thread
                    Ctrl.Invoke(new VisibleCtrlDelegate(VisibleControl), new object[] { Ctrl, VisibleOrNot, DisplayString });
                }
                else
                {
                    Ctrl.Visible = VisibleOrNot;
                    Ctrl.Text = DisplayString;
                    Ctrl.Refresh();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
