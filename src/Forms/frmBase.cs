/*
 * Binds a form's child editors and grids to tables of one shared dataset by naming convention, and
 * stores each grid view's layout per form. Grid layouts are restored when the form loads and saved
 * when it closes. RecurseControls walks the control tree and passes each grid view's layout text
 * to or from clsManageLayout, keyed by form name and view name. A derived form calls SetDataBind
 * after filling _DsDatasource. That call recursively points each grid at the table named like the
 * grid, and binds each editor to the column named like the editor in the table named like its
 * parent container.
 */
using FenlaRo.Business_Logic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace FenlaRo.Forms
{
    public class frmBase : XtraForm
    {
        /// <summary>
        /// Tables are looked up by control names, so a table name must equal the grid's name, or
        /// the container's name for editors, before binding finds it.
        /// </summary>
        public seltevoDataSet _DsDatasource = new seltevoDataSet();

        public frmBase()
        {
            InitializeComponent();

        }
        private IContainer components;

        public BindingManagerBase bm;

        public BindingManagerBase[] bmtest;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 764);
            this.Name = "frmBase";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmBase";
            this.Load += new EventHandler(this.frmBase_Load);
            this.ResumeLayout(false);
        }

        public void SetDataBind()
        {
            // Only top-level controls are visited here; setcontroldatasource descends into
            // children itself.
            for (int count = 0; count < Controls.Count; count++)
            {
                setcontroldatasource(Controls[count]);
            }
        }
        /// <summary>
        /// Handle load event to manage layout
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Layouts are restored after base.OnLoad, so Load handlers of derived forms run before
            // any saved layout is applied.
            this.ManageGridSettings(GridManageMode.Load);
        }
        /// <summary>
        /// Handle closed event to manage layout
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {

            base.OnClosed(e);
            // Layouts are written after the Closed event has been raised, while the grid views
            // still exist.
            this.ManageGridSettings(GridManageMode.Save);
        }
        private void ManageGridSettings(GridManageMode mode)
        {
            foreach (Control c in this.Controls)
            {
                this.RecurseControls(c, mode);
            }
        }
        /// <summary>
        /// Recurse the form's control collection to find all 
        /// GridControl objects
        /// </summary>
        /// <param name="control">Control to iterate</param>
        /// <param name="mode">Load or Save</param>
        private void RecurseControls(Control control, GridManageMode mode)
        {
            // A grid's own child controls are not visited further; only its views are handled.
            if (control is GridControl)
            {
                GridControl g = (GridControl)control;

                // NOTE: Enumerating children will only get the first level
                //       this is why this is here - so we can iterate the child
                //       views.
                foreach (BaseView view in g.Views)
                {
                    // Form name plus view name form the key, so renaming either one leaves the
                    // saved layout unreachable.
                    string viewName = view.Name;
                    string formName = this.Name;
                    clsManageLayout objManageLayout = new clsManageLayout(formName);
                    switch (mode)
                    {
                        case GridManageMode.Load:
                            string xmlfile = objManageLayout.LoadLayout(viewName);
                            // A null or empty result leaves the view with its designer layout.
                            if (!string.IsNullOrEmpty(xmlfile))
                            {
                                using (MemoryStream m = new MemoryStream())
                                {
                                    StreamWriter sw = new StreamWriter(m);
                                    sw.Write(xmlfile);
                                    // Flush pushes the buffered text into the memory stream, and
                                    // rewinding to 0 lets RestoreLayoutFromStream read it from the
                                    // start; without these the restore would read nothing.
                                    sw.Flush();
                                    m.Position = 0;
                                    view.RestoreLayoutFromStream(m);
                                }
                            }
                            break;
                        case GridManageMode.Save:
                            using (MemoryStream m = new MemoryStream())
                            {
                                view.SaveLayoutToStream(m);
                                // The stream is rewound after writing so the reader starts at the
                                // first byte of the saved layout.
                                m.Position = 0;
                                StreamReader sr = new StreamReader(m);
                                xmlfile = sr.ReadToEnd();
                                objManageLayout.SaveLayout(viewName, xmlfile);
                            }
                            break;
                    }
                }
            }
            else if (control is XtraTabControl)
            {
                XtraTabControl obj = (XtraTabControl)control;
                // Every tab page is walked, not only the visible one, so grids on hidden pages are
                // also loaded and saved.
                foreach (XtraTabPage p in obj.TabPages)
                {
                    foreach (Control c in p.Controls)
                        RecurseControls(c, mode);
                }

            }
            else
            {
                // Any other container, such as a panel or group, is searched generically for
                // nested grids.
                foreach (Control c in control.Controls)
                    RecurseControls(c, mode);
            }

        }

        /// <summary>
        /// Recurse through control collection to find specific controls used for automatic databinding of values starting from main control
        /// </summary>
        /// <param name="ctrl"></param>
        protected void setcontroldatasource(Control ctrl)
        {

            #region standardiser les datagrid

            if (ctrl is GridControl)
            {
                GridControl gc = (GridControl)ctrl;
                // If no table has the grid's name, the lookup yields null and the grid gets no
                // data; the caption loop below then finds no columns to change.
                gc.DataSource = _DsDatasource.Tables[gc.Name];
                gc.RefreshDataSource();
                for (int i = 0; i < ((DevExpress.XtraGrid.Views.Grid.GridView)gc.Views[0]).Columns.Count; i++)
                {
                    // Each grid column takes the caption and visibility of the table column of its own field name.
                    DataColumn dc = gc.DataSource == null ? null : ((DataTable)gc.DataSource).Columns[((DevExpress.XtraGrid.Views.Grid.GridView)gc.MainView).Columns[i].FieldName];
                    // Example: grid column FieldName "price", table column with Caption "Prix" and
                    // Visible "false" becomes captioned Prix and hidden. If Caption is set but
                    // Visible is absent, Convert.ToBoolean(null) gives false and the column is
                    // hidden.
                    if (dc != null && dc.ExtendedProperties["Caption"] != null)
                    {
                        ((DevExpress.XtraGrid.Views.Grid.GridView)gc.MainView).Columns[i].Caption = dc.ExtendedProperties["Caption"].ToString();
                        ((DevExpress.XtraGrid.Views.Grid.GridView)gc.MainView).Columns[i].Visible = Convert.ToBoolean(dc.ExtendedProperties["Visible"]);

                    }

                }

            }

            #endregion
            #region databindings

            // The DataBindings.Count checks here and below stop a control that matches more than
            // one branch, or is visited on a repeated call, from getting a second binding.
            if (ctrl is DevExpress.XtraEditors.MemoExEdit)
            {
                if (ctrl.DataBindings.Count == 0)
                {
                    if (_DsDatasource.Tables.Contains(ctrl.Parent.Name) && _DsDatasource.Tables[ctrl.Parent.Name].Columns.Contains(ctrl.Name))
                    {
                        ctrl.DataBindings.Add("Text", _DsDatasource.Tables[ctrl.Parent.Name], ctrl.Name);
                    }
                }
            }
            // Example: lookup "country" inside container "client" binds EditValue to
            // client.country and lists rows of table country_list, storing country_id and showing
            // country_name.
            if (ctrl is DevExpress.XtraEditors.LookUpEdit && ctrl.DataBindings.Count == 0)
            {
                if (_DsDatasource.Tables.Contains(ctrl.Parent.Name) && _DsDatasource.Tables[ctrl.Parent.Name].Columns.Contains(ctrl.Name))
                {
                    ctrl.DataBindings.Add("EditValue", _DsDatasource.Tables[ctrl.Parent.Name], ctrl.Name);
                    ((DevExpress.XtraEditors.LookUpEdit)ctrl).Properties.DataSource = this._DsDatasource.Tables[ctrl.Name + "_list"];
                    ((DevExpress.XtraEditors.LookUpEdit)ctrl).Properties.ValueMember = ctrl.Name + "_id";
                    ((DevExpress.XtraEditors.LookUpEdit)ctrl).Properties.DisplayMember = ctrl.Name + "_name";
                }
            }
            // SelectedIndex is bound, so the column holds the item position, e.g. 2 for the third
            // item, not its text.
            if (ctrl is DevExpress.XtraEditors.ComboBoxEdit)
            {
                if (_DsDatasource.Tables.Contains(ctrl.Parent.Name) && ctrl.DataBindings.Count == 0 && _DsDatasource.Tables[ctrl.Parent.Name].Columns.Contains(ctrl.Name))
                {
                    ctrl.DataBindings.Add("SelectedIndex", _DsDatasource.Tables[ctrl.Parent.Name], ctrl.Name);

                }
            }
            // The grandparent's table is tried first; when it binds, the parent check that follows
            // is skipped because a binding now exists. This covers check boxes sitting in a group
            // inside the bound container.
            if (ctrl is DevExpress.XtraEditors.CheckEdit)
            {
                if (ctrl.Parent.Parent != null && _DsDatasource.Tables.Contains(ctrl.Parent.Parent.Name))
                {
                    if (ctrl.DataBindings.Count == 0)
                    {
                        if (_DsDatasource.Tables[ctrl.Parent.Parent.Name].Columns.Contains(ctrl.Name))
                        {
                            ctrl.DataBindings.Add("Checked", _DsDatasource.Tables[ctrl.Parent.Parent.Name], ctrl.Name);
                        }
                    }
                }
                if (_DsDatasource.Tables.Contains(ctrl.Parent.Name))
                {
                    if (ctrl.DataBindings.Count == 0)
                    {
                        if (_DsDatasource.Tables[ctrl.Parent.Name].Columns.Contains(ctrl.Name))
                        {
                            ctrl.DataBindings.Add("Checked", _DsDatasource.Tables[ctrl.Parent.Name], ctrl.Name);
                        }
                    }
                }
            }
            // Plain text editors bind Text to the column of the same name in their parent's table.
            if (ctrl is DevExpress.XtraEditors.TextEdit)
            {
                if (_DsDatasource.Tables.Contains(ctrl.Parent.Name))
                {
                    if (ctrl.DataBindings.Count == 0)
                    {
                        if (_DsDatasource.Tables[ctrl.Parent.Name].Columns.Contains(ctrl.Name))
                        {
                            ctrl.DataBindings.Add("Text", _DsDatasource.Tables[ctrl.Parent.Name], ctrl.Name);
                        }
                    }
                }
            }
            #endregion
            // Depth-first recursion reaches editors nested at any level, including inside tab
            // pages and groups.
            if (ctrl.Controls.Count > 0)
            {
                for (int i = 0; i < ctrl.Controls.Count; i++)
                {
                    setcontroldatasource(ctrl.Controls[i]);
                }
            }
        }
        private void frmBase_Load(object sender, EventArgs e)
        {

        }
    }
}
