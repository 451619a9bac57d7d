// Stand-in for DevExpress.XtraEditors (editors, buttons, forms, message box): each control is the
// Windows Forms control nearest to it, so the designer code runs unchanged.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter }
    public enum RadioGroupItemsLayout { Default, Column, SingleRow, Flow }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class XtraForm : Form { }

    /// <summary>A format rule's condition and look: accepted and ignored.</summary>
    public class FormatConditionRuleExpression
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string Expression { get; set; }
    }

    public class XtraUserControl : UserControl { }

    public class PanelControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// The border style is only stored and changes no border drawn, unlike DevExpress.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageLocation ImageLocation { get; set; }
    }

    /// <summary>Base of the editors: an EditValue that bindings read and write, and its Properties.</summary>
    public interface IEditValue
    {
        object EditValue { get; set; }
    }

    public class TextEdit : TextBox, IEditValue
    {
        object editValue;
        bool showing;

        public TextEdit() { Properties = new RepositoryItem(this); }

        public RepositoryItem Properties { get; }

        public event EventHandler EditValueChanged;

        /// <summary>The value; shown with the display format, a typed text parsed back to the value's type.</summary>
        [Bindable(true)]
        public object EditValue
        {
            get { return editValue; }
            set
            {
                bool changed = !Equals(editValue, value);
                editValue = value;
                showing = true;
                Text = Properties.DisplayFormat.Format(value);
                showing = false;
                if (changed) EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        bool typed;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (showing) return;
            typed = true;
            if (editValue is IConvertible && !(editValue is string) && double.TryParse(Text, NumberStyles.Any, CultureInfo.CurrentCulture, out var number))
                editValue = Convert.ChangeType(number, editValue.GetType());
            else if (editValue == null || editValue is string)
                editValue = Text;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void ApplyReadOnly() { ReadOnly = Properties.ReadOnly; }

        /// <summary>
        /// A typed value has been written to the bound item: its currency manager raises ItemChanged,
        /// as it does on .NET whenever a binding sets a property of the current item (Mono's raises
        /// it only while an IEditableObject item is being edited).
        /// </summary>
        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            if (!typed) return;
            typed = false;
            var raise = typeof(CurrencyManager).GetMethod("OnItemChanged", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (Binding binding in DataBindings)
            {
                var manager = (binding.DataSource as BindingSource)?.CurrencyManager;
                if (manager != null) raise.Invoke(manager, new[] { Activator.CreateInstance(typeof(ItemChangedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { manager.Position }, null) });
            }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItem(this); AutoSize = true; }
        public RepositoryItem Properties { get; }
        public object EditValue { get { return Checked; } set { Checked = Convert.ToBoolean(value); } }
    }

    public class DateEdit : DateTimePicker, IEditValue
    {
        public DateEdit() { Properties = new RepositoryItem(this); Format = DateTimePickerFormat.Short; }
        public RepositoryItem Properties { get; }
        public DateTime DateTime { get { return Value; } set { Value = value; } }

        [Bindable(true)]
        public object EditValue
        {
            get { return Value; }
            // A null or DBNull value is ignored and the last date stays shown, and EditValue never
            // reads null. In DevExpress a null EditValue leaves the editor empty.
            set { if (value != null && value != DBNull.Value) Value = Convert.ToDateTime(value); }
        }
    }

    public class PictureEdit : PictureBox, IEditValue
    {
        object editValue;
        public PictureEdit() { Properties = new RepositoryItem(this); SizeMode = PictureBoxSizeMode.Zoom; }
        public RepositoryItem Properties { get; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                Image = value as Image ?? (value is byte[] bytes ? Image.FromStream(new System.IO.MemoryStream(bytes)) : null);
            }
        }
    }

    /// <summary>Radio buttons for the Properties' items; SelectedIndex and EditValue follow the choice.</summary>
    public class RadioGroup : Panel, IEditValue
    {
        int selectedIndex = -1;
        object pendingValue;

        public RadioGroup() { Properties = new RepositoryItem(this); }
        public RepositoryItem Properties { get; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (selectedIndex == value) return;
                selectedIndex = value;
                var buttons = Controls.OfType<RadioButton>().ToList();
                for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return selectedIndex >= 0 && selectedIndex < Properties.Items.Count ? Properties.Items[selectedIndex].Value : pendingValue; }
            set
            {
                pendingValue = value;
                int index = Properties.Items.FindIndex(i => Equals(i.Value, value));
                // A value that matches no item leaves the earlier choice selected, and EditValue
                // still reads that item's value. DevExpress instead clears the selection to -1 and
                // keeps the value set.
                if (index >= 0) SelectedIndex = index;
            }
        }

        internal void BuildItems()
        {
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var button = new RadioButton { Text = Properties.Items[i].Description };
                button.CheckedChanged += (s, e) => { if (button.Checked) SelectedIndex = index; };
                Controls.Add(button);
            }
            // As in DevExpress, an EditValue of null selects an item whose value is null.
            EditValue = pendingValue;
        }

        // As in DevExpress, the items share the control's own size: in a column, or else in one row.
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var buttons = Controls.OfType<RadioButton>().ToList();
            if (buttons.Count == 0) return;
            bool column = Properties.ItemsLayout == RadioGroupItemsLayout.Column;
            for (int i = 0; i < buttons.Count; i++)
                buttons[i].Bounds = column
                    ? new Rectangle(0, Height * i / buttons.Count, Width, Height / buttons.Count)
                    : new Rectangle(Width * i / buttons.Count, 0, Width / buttons.Count, Height);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Delete, OK, Close }
    public enum CheckStyles { Standard, Style1, Style11, Radio }
    public enum CameraMenuItemVisibility { Auto, Always, Never }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        internal Action Changed;
        /// <summary>
        /// Only AddRange rebuilds the radio buttons; Add, Insert, Remove or Clear leave them as
        /// they were. DevExpress updates the group on any change to its items.
        /// </summary>
        public new void AddRange(IEnumerable<RadioGroupItem> items) { base.AddRange(items); Changed?.Invoke(); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings; the ones the screens rely on (caption, items, read-only) reach the control.</summary>
    public class RepositoryItem : InitComponent
    {
        readonly Control owner;
        string caption;
        bool readOnly;

        public RepositoryItem() { }
        public RepositoryItem(Control owner)
        {
            this.owner = owner;
            if (owner is RadioGroup radio) Items.Changed = radio.BuildItems;
        }

        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        /// <summary>
        /// EditFormat is never read here, whereas DevExpress uses it for the text shown while
        /// editing.
        /// </summary>
        public FormatInfo EditFormat { get; } = new FormatInfo();
        /// <summary>
        /// The mask is stored but never applied, so typing is not limited by it, unlike DevExpress.
        /// </summary>
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        public BorderStyles BorderStyle { get; set; }
        public bool AutoHeight { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public RepositoryItem CalendarTimeProperties => this;

        public string Caption
        {
            get { return caption; }
            set { caption = value; if (owner != null) owner.Text = value; }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            // Only a TextEdit owner becomes read-only; a DateEdit, CheckEdit or RadioGroup stays
            // editable. In DevExpress, ReadOnly holds for every editor.
            set { readOnly = value; if (owner is TextEdit text) text.ApplyReadOnly(); }
        }
    }

    /// <summary>A grid column's button editor: the grid shows it as a button that raises both events.</summary>
    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public event ButtonPressedEventHandler ButtonClick;
        public event EventHandler Click;

        public void PerformClick(object sender)
        {
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(Buttons.FirstOrDefault()));
            Click?.Invoke(sender, EventArgs.Empty);
        }
    }
}
