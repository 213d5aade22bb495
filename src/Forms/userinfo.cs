/*
 * Edits the adviser's own record held in the userinfo table and changes its password. Saving ends
 * the pending edit on the bound row and passes the whole userinfo table to clsUser.updateuserinfo.
 * The password button reuses the same save after frmPasswordChange returns a new password.
 */
using DevExpress.XtraEditors;
using FenlaRo.BusinessLogic;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FenlaRo.Forms
{
    public class userinfo : frmBase
    {
        #region Code généré par le Concepteur Windows Form
        private IContainer components;
        private LabelControl labelControl1;
        private TextEdit userinfo_name;
        private LabelControl labelControl2;
        private TextEdit userinfo_address;
        private LabelControl labelControl3;
        private TextEdit userinfo_city;
        private LabelControl labelControl4;
        private TextEdit userinfo_postal;
        private LabelControl labelControl5;
        private TextEdit userinfo_telephone;
        private SimpleButton cmdSave;
        private SimpleButton cmdPassword;
        private SimpleButton cmdClose;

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.userinfo_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.userinfo_address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.userinfo_city = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.userinfo_postal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.userinfo_telephone = new DevExpress.XtraEditors.TextEdit();
            this.cmdSave = new DevExpress.XtraEditors.SimpleButton();
            this.cmdPassword = new DevExpress.XtraEditors.SimpleButton();
            this.cmdClose = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)(this._DsDatasource)).BeginInit();
            this.userinfo_name.Properties.BeginInit();
            this.userinfo_address.Properties.BeginInit();
            this.userinfo_city.Properties.BeginInit();
            this.userinfo_postal.Properties.BeginInit();
            this.userinfo_telephone.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(80, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Nom :";
            // 
            // userinfo_name
            // 
            this.userinfo_name.Location = new Point(110, 12);
            this.userinfo_name.Name = "userinfo_name";
            this.userinfo_name.Size = new Size(260, 20);
            this.userinfo_name.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(80, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Adresse :";
            // 
            // userinfo_address
            // 
            this.userinfo_address.Location = new Point(110, 38);
            this.userinfo_address.Name = "userinfo_address";
            this.userinfo_address.Size = new Size(260, 20);
            this.userinfo_address.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(80, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Ville :";
            // 
            // userinfo_city
            // 
            this.userinfo_city.Location = new Point(110, 64);
            this.userinfo_city.Name = "userinfo_city";
            this.userinfo_city.Size = new Size(260, 20);
            this.userinfo_city.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(12, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(80, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Code postal :";
            // 
            // userinfo_postal
            // 
            this.userinfo_postal.Location = new Point(110, 90);
            this.userinfo_postal.Name = "userinfo_postal";
            this.userinfo_postal.Size = new Size(100, 20);
            this.userinfo_postal.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(12, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(80, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Téléphone :";
            // 
            // userinfo_telephone
            // 
            this.userinfo_telephone.Location = new Point(110, 116);
            this.userinfo_telephone.Name = "userinfo_telephone";
            this.userinfo_telephone.Size = new Size(150, 20);
            this.userinfo_telephone.TabIndex = 9;
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new Point(12, 150);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new Size(80, 23);
            this.cmdSave.TabIndex = 10;
            this.cmdSave.Text = "Enregistrer";
            this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
            // 
            // cmdPassword
            // 
            this.cmdPassword.Location = new Point(110, 150);
            this.cmdPassword.Name = "cmdPassword";
            this.cmdPassword.Size = new Size(170, 23);
            this.cmdPassword.TabIndex = 11;
            this.cmdPassword.Text = "Changer le mot de passe";
            this.cmdPassword.Click += new EventHandler(this.cmdPassword_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmdClose.Location = new Point(295, 150);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(75, 23);
            this.cmdClose.TabIndex = 12;
            this.cmdClose.Text = "Fermer";
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            // 
            // userinfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 186);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdPassword);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.userinfo_telephone);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.userinfo_postal);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.userinfo_city);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.userinfo_address);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.userinfo_name);
            this.Controls.Add(this.labelControl1);
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "userinfo";
            this.Text = "Information du conseiller";
            this.Load += new EventHandler(this.userinfo_Load);
            ((ISupportInitialize)(this._DsDatasource)).EndInit();
            this.userinfo_name.Properties.EndInit();
            this.userinfo_address.Properties.EndInit();
            this.userinfo_city.Properties.EndInit();
            this.userinfo_postal.Properties.EndInit();
            this.userinfo_telephone.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public userinfo()
        {
            InitializeComponent();
        }

        private void userinfo_Load(object sender, EventArgs e)
        {
            // The editors sit directly on the form, whose name is the table's: each binds to its column.
            SetDataBind();
        }

        private void SaveData()
        {
            // Pushes the value still being typed in the focused editor into the row; without it,
            // the last change would be missing from the table that gets saved.
            BindingContext[_DsDatasource.userinfo].EndCurrentEdit();
            clsUser user = new clsUser();
            user.updateuserinfo(_DsDatasource.userinfo);
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void cmdPassword_Click(object sender, EventArgs e)
        {
            // The same row as the login reads the password from.
            DataRow row = _DsDatasource.userinfo.Rows[0];
            // The table must hold a row, or Rows[0] above throws. The old password is kept as text
            // to compare with after the dialog closes.
            string oldpassword = row["userinfo_password"].ToString();
            frmPasswordChange frmPassword = new frmPasswordChange();
            frmPassword.Password = oldpassword;
            frmPassword.ShowDialog();
            // frmPasswordChange changes its Password only when the change was accepted.
            if (frmPassword.Password != oldpassword)
            {
                row["userinfo_password"] = frmPassword.Password;
                // SaveData also ends any pending edit in the other fields, so unsaved changes to
                // name or address are written together with the new password.
                SaveData();
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
