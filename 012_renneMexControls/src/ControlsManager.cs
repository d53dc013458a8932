/*
 * Applies the per-code settings from ControlDescriptionsManager to the project's control types. It
 * also offers extension helpers that tie a control's enabled state to a grid, list, check box or
 * radio button, and error reporting for exceptions. InitializeControls walks a control tree and
 * calls InitializeControl on each IControlDescription, which can lead to one of the typed
 * overloads here. Each overload returns early on an empty or undescribed code, then reads the
 * static UseNfz flag to choose NFZ or normal values.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;

namespace renneMex.Controls
{
    /// <summary>
    /// Klasa zarządzająca wykorzystaniem kontrolek.
    /// </summary>
    public static class ControlsManager
    {
        /// <summary>
        /// Metoda inicjalizująca działanie kontrolki.
        /// </summary>
        /// <param name="txt">Kontrolka, którą inicjalizujemy.</param>
        public static void InitializeControl(DefaultTextBox txt)
        {
            // A control without a code keeps its designer settings, and no lookup is made.
            if (String.IsNullOrEmpty(txt.ControlCode))
            {
                return;
            }

            // The first lookup parses the whole resource, so a parse error comes out of this call.
            ControlDescription descr = ControlDescriptionsManager.GetControlDescription(txt.ControlCode);

            if (descr == null)
            {
                return;
            }
            
            // In NFZ mode the NFZ length is used, and VisibleIfNfz and RequiredIfNfz count as
            // visible and required.
            if (ControlDescriptionsManager.UseNfz == true)
            {
                txt.MaxLength = descr.MaxNfzLength;
                // With only the two defined visibility modes, every described control is shown in
                // NFZ mode.
                txt.Visible = descr.VisibleMode == ControlDescription.VisibilityMode.AlwaysVisible || descr.VisibleMode == ControlDescription.VisibilityMode.VisibleIfNfz;
                txt.IsRequired = descr.RequiredMode == ControlDescription.RequireValueMode.RequiredAlways || descr.RequiredMode == ControlDescription.RequireValueMode.RequiredIfNfz;
            }
            else
            {
                // Outside NFZ mode the normal length is used. For example, a description with
                // VisibleIfNfz and RequiredIfNfz gives a hidden, optional field here, but a
                // visible, required one in NFZ mode.
                txt.MaxLength = descr.MaxTextLength;
                txt.Visible = descr.VisibleMode == ControlDescription.VisibilityMode.AlwaysVisible;
                txt.IsRequired = descr.RequiredMode == ControlDescription.RequireValueMode.RequiredAlways;
            }    
        }       

        /// <summary>
        /// Uses the same rules as the text box overload, but there is no length to set.
        /// </summary>
        public static void InitializeControl(DefaultDateTimePicker txt)
        {
            if (String.IsNullOrEmpty(txt.ControlCode))
            {
                return;
            }

            ControlDescription descr = ControlDescriptionsManager.GetControlDescription(txt.ControlCode);

            if (descr == null)
            {
                return;
            }

            if (ControlDescriptionsManager.UseNfz == true)
            {                
                txt.Visible = descr.VisibleMode == ControlDescription.VisibilityMode.AlwaysVisible || descr.VisibleMode == ControlDescription.VisibilityMode.VisibleIfNfz;
                txt.IsRequired = descr.RequiredMode == ControlDescription.RequireValueMode.RequiredAlways || descr.RequiredMode == ControlDescription.RequireValueMode.RequiredIfNfz;
            }
            else
            {               
                txt.Visible = descr.VisibleMode == ControlDescription.VisibilityMode.AlwaysVisible;
                txt.IsRequired = descr.RequiredMode == ControlDescription.RequireValueMode.RequiredAlways;
            }         
        }      

        /// <summary>
        /// Buttons take only the visibility rule; the required mode is not used.
        /// </summary>
        public static void InitializeControl(DefaultButton btn)
        {
            if (String.IsNullOrEmpty(btn.ControlCode))
            {
                return;
            }

            ControlDescription descr = ControlDescriptionsManager.GetControlDescription(btn.ControlCode);

            if (descr == null)
            {
                return;
            }

            if (ControlDescriptionsManager.UseNfz == true)
            {               
                btn.Visible = descr.VisibleMode == ControlDescription.VisibilityMode.AlwaysVisible || descr.VisibleMode == ControlDescription.VisibilityMode.VisibleIfNfz;                
            }
            else
            {                
                btn.Visible = descr.VisibleMode == ControlDescription.VisibilityMode.AlwaysVisible;                
            }  
        }

        /// <summary>
        /// Visibility and the required flag follow the same NFZ rules as the text boxes, with no
        /// length.
        /// </summary>
        public static void InitializeControl(DefaultComboBox comboBox)
        {
            if (String.IsNullOrEmpty(comboBox.ControlCode))
            {
                return;
            }

            ControlDescription descr = ControlDescriptionsManager.GetControlDescription(comboBox.ControlCode);

            if (descr == null)
            {
                return;
            }

            if (ControlDescriptionsManager.UseNfz == true)
            {                
                comboBox.Visible = descr.VisibleMode == ControlDescription.VisibilityMode.AlwaysVisible || descr.VisibleMode == ControlDescription.VisibilityMode.VisibleIfNfz;
                comboBox.IsRequired = descr.RequiredMode == ControlDescription.RequireValueMode.RequiredAlways || descr.RequiredMode == ControlDescription.RequireValueMode.RequiredIfNfz;
            }
            else
            {                
                comboBox.Visible = descr.VisibleMode == ControlDescription.VisibilityMode.AlwaysVisible;
                comboBox.IsRequired = descr.RequiredMode == ControlDescription.RequireValueMode.RequiredAlways;
            }
        }       

        /// <summary>
        /// The autocomplete field follows the combo box rules.
        /// </summary>
        internal static void InitializeControl(StringAutoCOmplete autoComplete)
        {
            if (String.IsNullOrEmpty(autoComplete.ControlCode))
            {
                return;
            }

            ControlDescription descr = ControlDescriptionsManager.GetControlDescription(autoComplete.ControlCode);

            if (descr == null)
            {
                return;
            }

            if (ControlDescriptionsManager.UseNfz == true)
            {               
                autoComplete.Visible = descr.VisibleMode == ControlDescription.VisibilityMode.AlwaysVisible || descr.VisibleMode == ControlDescription.VisibilityMode.VisibleIfNfz;
                autoComplete.IsRequired = descr.RequiredMode == ControlDescription.RequireValueMode.RequiredAlways || descr.RequiredMode == ControlDescription.RequireValueMode.RequiredIfNfz;
            }
            else
            {                
                autoComplete.Visible = descr.VisibleMode == ControlDescription.VisibilityMode.AlwaysVisible;
                autoComplete.IsRequired = descr.RequiredMode == ControlDescription.RequireValueMode.RequiredAlways;
            }
        }

        /// <summary>
        /// Matches the DefaultTextBox overload, so a length missing from the resource arrives in
        /// MaxLength as 0.
        /// </summary>
        internal static void InitializeControl(DefaultMaskedTextBox txt)
        {
            if (String.IsNullOrEmpty(txt.ControlCode))
            {
                return;
            }

            ControlDescription descr = ControlDescriptionsManager.GetControlDescription(txt.ControlCode);

            if (descr == null)
            {
                return;
            }

            if (ControlDescriptionsManager.UseNfz == true)
            {
                txt.MaxLength = descr.MaxNfzLength;
                txt.Visible = descr.VisibleMode == ControlDescription.VisibilityMode.AlwaysVisible || descr.VisibleMode == ControlDescription.VisibilityMode.VisibleIfNfz;
                txt.IsRequired = descr.RequiredMode == ControlDescription.RequireValueMode.RequiredAlways || descr.RequiredMode == ControlDescription.RequireValueMode.RequiredIfNfz;
            }
            else
            {
                txt.MaxLength = descr.MaxTextLength;
                txt.Visible = descr.VisibleMode == ControlDescription.VisibilityMode.AlwaysVisible;
                txt.IsRequired = descr.RequiredMode == ControlDescription.RequireValueMode.RequiredAlways;
            }
        }

        /// <summary>
        /// Labels take only the visibility rule.
        /// </summary>
        internal static void InitializeControl(DefaultLabel txt)
        {
            if (String.IsNullOrEmpty(txt.ControlCode))
            {
                return;
            }

            ControlDescription descr = ControlDescriptionsManager.GetControlDescription(txt.ControlCode);

            if (descr == null)
            {
                return;
            }

            if (ControlDescriptionsManager.UseNfz == true)
            {                
                txt.Visible = descr.VisibleMode == ControlDescription.VisibilityMode.AlwaysVisible || descr.VisibleMode == ControlDescription.VisibilityMode.VisibleIfNfz;                
            }
            else
            {                
                txt.Visible = descr.VisibleMode == ControlDescription.VisibilityMode.AlwaysVisible;                
            }
        }

        /// <summary>
        /// Uses the same visibility and required rules as the DefaultComboBox overload.
        /// </summary>
        internal static void InitializeControl(DefaultComboBoxAutoComplete comboBox)
        {
            if (String.IsNullOrEmpty(comboBox.ControlCode))
            {
                return;
            }

            ControlDescription descr = ControlDescriptionsManager.GetControlDescription(comboBox.ControlCode);

            if (descr == null)
            {
                return;
            }

            if (ControlDescriptionsManager.UseNfz == true)
            {                
                comboBox.Visible = descr.VisibleMode == ControlDescription.VisibilityMode.AlwaysVisible || descr.VisibleMode == ControlDescription.VisibilityMode.VisibleIfNfz;
                comboBox.IsRequired = descr.RequiredMode == ControlDescription.RequireValueMode.RequiredAlways || descr.RequiredMode == ControlDescription.RequireValueMode.RequiredIfNfz;
            }
            else
            {                
                comboBox.Visible = descr.VisibleMode == ControlDescription.VisibilityMode.AlwaysVisible;
                comboBox.IsRequired = descr.RequiredMode == ControlDescription.RequireValueMode.RequiredAlways;
            }
        }

        /// <summary>
        /// Metoda inicjująca działanie wszystkich kontrolek na danym formularzu.
        /// </summary>
        /// <param name="c">Kontrolka, którą chcemy zainicjować.</param>
        public static void InitializeControls(Control c)
        {
            // A null control ends the recursion without error.
            if (c == null)
            {
                return;
            }

            // A parent is initialized before its children. Whether a later call repeats the work
            // depends on that control's own InitializeControl.
            if (c is IControlDescription iface)
            {
                iface.InitializeControl();
            }

            // Recurses depth-first through all nested child collections, so a whole form can be
            // passed at once.
            foreach (Control curr in c.Controls)
            {
                InitializeControls(curr);
            }
        }

        /// <summary>
        /// Header group buttons take ButtonEnabled values, unlike the Control overloads, which set
        /// a bool.
        /// </summary>
        public static void SetEnableControl(this KryptonDataGridView grid, params ButtonSpecHeaderGroup[] buttons)
        {
            // With no selected row, the buttons use ButtonEnabled.False, so they are disabled
            // regardless of the header group's own enabled state.
            ButtonEnabled state = grid.SelectedRows.Count == 0 ? ButtonEnabled.False : ButtonEnabled.True;
            foreach (var curr in buttons)
            {
                curr.Enabled = state;
            }
        }

        /// <summary>
        /// The controls are enabled only while the list has a selected item. This is a one-time
        /// update, so it must run again after each selection change.
        /// </summary>
        public static void SetEnableControl(this KryptonListBox cellsListBox, params Control[] ctrl)
        {
            foreach (var curr in ctrl)
            {
                curr.Enabled = cellsListBox.SelectedItem != null;
            }
        }

        /// <summary>
        /// The controls are enabled when at least one grid row is selected.
        /// </summary>
        public static void SetEnableControl(this KryptonDataGridView grid, params Control[] ctrls)
        {
            foreach(Control curr in ctrls)
            {
                curr.Enabled = grid.SelectedRows.Count > 0;
            }
        }

        /// <summary>
        /// Copies the current check state once; later changes to the check box are not tracked.
        /// </summary>
        public static void SetEnableControl(this KryptonCheckBox chk, Control ctrl)
        {
            ctrl.Enabled = chk.Checked;
        }

        public static void SetEnableControl(this KryptonCheckBox chk, params Control[] ctrls)
        {
            foreach(Control curr in ctrls)
            {
                curr.Enabled = chk.Checked;
            }
        }

        public static void SetEnableControl(this KryptonRadioButton rd, Control ctrl)
        {
            ctrl.Enabled = rd.Checked;
        }

        /// <summary>
        /// The inverse of SetEnableControl: the control is enabled only while the radio button is
        /// unchecked.
        /// </summary>
        public static void SetDisabledControl(this KryptonRadioButton rd, Control ctrl)
        {
            ctrl.Enabled = !rd.Checked;
        }

        public static void SetDisabledControl(this KryptonRadioButton rd, params Control[] ctrls)
        {
            foreach (Control curr in ctrls)
            {
                curr.Enabled = !rd.Checked;
            }
        }

        /// <summary>
        /// The control is enabled only while the check box is unchecked.
        /// </summary>
        public static void SetDisabledControl(this KryptonCheckBox chk, Control ctrl)
        {
            ctrl.Enabled = !chk.Checked;
        }

        public static void SetDisabledControl(this KryptonCheckBox chk, params Control[] ctrls)
        {
            foreach (Control curr in ctrls)
            {
                curr.Enabled = !chk.Checked;
            }
        }

        public static void SetEnableControl(this KryptonRadioButton rd, params Control[] ctrls)
        {
            foreach (Control curr in ctrls)
            {
                curr.Enabled = rd.Checked;
            }
        }

        /// <summary>
        /// Shows the message to the user first, then logs the exception with the given description.
        /// </summary>
        public static void CatchException(this Exception ex, string exDescription, string messageToDisplay)
        {
            MpMessageBox.ShowError(messageToDisplay);
            SelteTix.SelteTix.LogError(ex, exDescription);
        }

        /// <summary>
        /// Builds the log description from the call stack instead of taking it as a parameter.
        /// </summary>
        public static void CatchException(this Exception ex, string messageToDisplay)
        {
            MpMessageBox.ShowError(messageToDisplay);

            try
            {
                var st = new StackTrace();

                // Frame 0 is this method, so frame 1 is the method that called CatchException; its
                // name and declaring type label the log entry.
                var methodName = st.GetFrame(1).GetMethod().Name;
                var declaringType = st.GetFrame(1).GetMethod().DeclaringType;

                var assemblyName = string.Empty;
                var className = string.Empty;

                // When DeclaringType is null, the class and assembly parts stay empty, and only
                // the method name is filled in.
                if (declaringType != null)
                {
                    // AssemblyQualifiedName gives the full type name plus the assembly name, while
                    // Name gives the short class name used before the method.
                    assemblyName = declaringType.AssemblyQualifiedName;
                    className = declaringType.Name;
                }

                SelteTix.SelteTix.LogError(ex,
                    string.Format("Exception in {0}.{1}, assembly : {2}",
                        className,
                        methodName,
                        assemblyName));
            }
            catch (Exception e)
            {

                // An exception raised while building the detailed entry is caught here and logged
                // by itself; the message box has already been shown.
                SelteTix.SelteTix.LogError(e);
            }
        }
    }
}
