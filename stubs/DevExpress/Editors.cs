// Stand-in for the DevExpress WinForms editors (DevExpress.XtraEditors), which no registry serves: each editor is the
// nearest System.Windows.Forms control, with only the members that FenlaRo calls. The look and feel has no effect.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        /// <summary>
        /// Mono validates every child when a form closes; .NET only the active control, which a click on a button
        /// has already left. Closing validates nothing more here.
        /// </summary>
        public override bool ValidateChildren()
        {
            return true;
        }

        private static readonly MethodInfo RaiseCurrentItemChanged = typeof(BindingManagerBase).GetMethod("OnCurrentItemChanged", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Mono's currency managers raise CurrentItemChanged only when their position moves; .NET also when their
        /// current row changes. After Load, the managers of the form's binding context raise it too when the values
        /// of their current row change (Mono's bindings also write back values that the user left unchanged).
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (DictionaryEntry entry in BindingContext)
            {
                CurrencyManager manager = entry.Value as CurrencyManager;
                IBindingList list = manager == null ? null : manager.List as IBindingList;
                if (list == null)
                    continue;
                object[] seen = CurrentValues(manager);
                manager.CurrentChanged += (sender, change) => seen = CurrentValues(manager);
                list.ListChanged += (sender, change) =>
                {
                    if (change.ListChangedType != ListChangedType.ItemChanged || change.NewIndex != manager.Position)
                        return;
                    object[] now = CurrentValues(manager);
                    if (!StructuralComparisons.StructuralEqualityComparer.Equals(now, seen))
                    {
                        seen = now;
                        RaiseCurrentItemChanged.Invoke(manager, new object[] { EventArgs.Empty });
                    }
                };
            }
        }

        private static object[] CurrentValues(CurrencyManager manager)
        {
            DataRowView row = manager.Position >= 0 && manager.Position < manager.Count ? manager.Current as DataRowView : null;
            return row == null ? null : row.Row.ItemArray;
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class SimpleButton : Button { }

    public class GroupControl : GroupBox { }

    /// <summary>A text box whose edit value is its text.</summary>
    public class TextEdit : TextBox
    {
        private bool _changedBeforeCreated;

        public TextEdit() { Properties = new RepositoryItemTextEdit(this); }

        public RepositoryItemTextEdit Properties { get; protected set; }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return Text; }
            set { Text = value == null || value == DBNull.Value ? "" : value.ToString(); }
        }

        /// <summary>
        /// .NET pushes a new binding's value into a control only once the control is created; Mono pushes it at once,
        /// before the binding is in DataBindings. Such a value in a control not yet shown raises TextChanged and
        /// EditValueChanged when the control is created, as in .NET.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (!Created && Array.Exists(new StackTrace().GetFrames(), f => f.GetMethod()?.DeclaringType == typeof(ControlBindingsCollection)))
            {
                _changedBeforeCreated = true;
                return;
            }
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            RaisePendingChange();
        }

        private void RaisePendingChange()
        {
            if (_changedBeforeCreated)
            {
                _changedBeforeCreated = false;
                OnTextChanged(EventArgs.Empty);
            }
        }

        /// <summary>Raises the change events that the editors inside the container wait for.</summary>
        internal static void RaisePendingChanges(Control container)
        {
            foreach (Control child in container.Controls)
            {
                (child as TextEdit)?.RaisePendingChange();
                RaisePendingChanges(child);
            }
        }

        /// <summary>
        /// Mono's TextBox selects all its text when it gets the focus after its text was set, as its binding does
        /// when the focus leaves; .NET's keeps its caret and selection. Select() by code keeps them here.
        /// </summary>
        protected override void Select(bool directed, bool forward)
        {
            int start = SelectionStart, length = SelectionLength;
            base.Select(directed, forward);
            if (!directed)
                Select(start, length);
        }
    }

    public class MemoExEdit : TextEdit
    {
        public MemoExEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
    }

    /// <summary>A text box that keeps a value and shows the DisplayMember of the DataSource row whose ValueMember equals it.</summary>
    public class LookUpEdit : TextEdit
    {
        private object _value;

        public LookUpEdit() { Properties = new RepositoryItemLookUpEdit(this); }

        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
            protected set { base.Properties = value; }
        }

        public override object EditValue
        {
            get { return _value; }
            set
            {
                _value = value;
                string text = value == null ? "" : value.ToString();
                DataTable table = Properties.DataSource as DataTable;
                if (table != null && table.Columns.Contains(Properties.ValueMember) && table.Columns.Contains(Properties.DisplayMember))
                {
                    foreach (DataRow row in table.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted && Equals(row[Properties.ValueMember], value))
                        {
                            text = row[Properties.DisplayMember].ToString();
                        }
                    }
                }
                Text = text;
            }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }

        public RepositoryItemCheckEdit Properties { get; }
    }

    /// <summary>A drop-down list.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }

        public object EditValue { get { return SelectedItem; } set { SelectedItem = value; } }
    }

    public class ZoomTrackBarControl : TrackBar
    {
        public ZoomTrackBarControl()
        {
            Properties = new RepositoryItemZoomTrackBar(this);
            // Mono's TrackBar raises ValueChanged without calling OnValueChanged when Value is set.
            ValueChanged += (sender, e) => EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public RepositoryItemZoomTrackBar Properties { get; }

        public event EventHandler EditValueChanged;

    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The Properties of an editor: settings passed on to the control.</summary>
    public class RepositoryItem
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBox _owner;
        public RepositoryItemTextEdit(TextBox owner) { _owner = owner; }

        public char PasswordChar { get { return _owner.PasswordChar; } set { _owner.PasswordChar = value; } }

        public bool ReadOnly { get { return _owner.ReadOnly; } set { _owner.ReadOnly = value; } }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemTextEdit
    {
        public RepositoryItemLookUpEdit(TextBox owner) : base(owner) { }
        public object DataSource { get; set; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckBox _owner;
        public RepositoryItemCheckEdit(CheckBox owner) { _owner = owner; }

        public string Caption { get { return _owner.Text; } set { _owner.Text = value; } }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public RepositoryItemComboBox(ComboBox owner) { Items = new ComboBoxItemCollection(owner); }
        public ComboBoxItemCollection Items { get; }
    }

    public class RepositoryItemZoomTrackBar : RepositoryItem
    {
        private readonly TrackBar _owner;
        public RepositoryItemZoomTrackBar(TrackBar owner) { _owner = owner; }

        public int Minimum { get { return _owner.Minimum; } set { _owner.Minimum = value; } }

        public int Maximum { get { return _owner.Maximum; } set { _owner.Maximum = value; } }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The items of a ComboBoxEdit: its ComboBox's items.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly ComboBox _owner;
        public ComboBoxItemCollection(ComboBox owner) { _owner = owner; }

        public int Count { get { return _owner.Items.Count; } }
        public object this[int index] { get { return _owner.Items[index]; } }
        public int Add(object item) { return _owner.Items.Add(item); }
        public void AddRange(object[] items) { _owner.Items.AddRange(items); }
        public void Clear() { _owner.Items.Clear(); }
        public void BeginUpdate() { _owner.BeginUpdate(); }
        public void EndUpdate() { _owner.EndUpdate(); }
        public IEnumerator GetEnumerator() { return _owner.Items.GetEnumerator(); }
    }

    public class ItemCheckEventArgs : EventArgs { }
}
