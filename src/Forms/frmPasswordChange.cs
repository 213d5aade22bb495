/*
 * Dialog that checks the current password against Password, requires the new password to be typed
 * twice identically, then replaces Password with the ToMD5 form of the new text and closes. The
 * caller sets Password before showing the dialog and reads it afterwards. Closing with Fermer, or
 * after any failed check, leaves Password unchanged.
 */
using FenlaRo.Business_Logic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenlaRo.Forms
{
    public class frmPasswordChange : frmBase
    {
        private IContainer components;
        private TextEdit txtConfirmPassword;
        private LabelControl labelControl6;
        private TextEdit txtNewPassword;
        private LabelControl labelControl5;
        private TextEdit txtOldPassword;
        private LabelControl labelControl4;
        private SimpleButton cmdSave;
        private SimpleButton cmdClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.txtConfirmPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtNewPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtOldPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmdSave = new DevExpress.XtraEditors.SimpleButton();
            this.cmdClose = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)(this._DsDatasource)).BeginInit();
            this.txtConfirmPassword.Properties.BeginInit();
            this.txtNewPassword.Properties.BeginInit();
            this.txtOldPassword.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.Location = new Point(168, 64);
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.Size = new Size(201, 20);
            this.txtConfirmPassword.TabIndex = 17;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new Point(10, 67);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(156, 13);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Text = "Resaisir nouveau mot de passe :";
            // 
            // txtNewPassword
            // 
            this.txtNewPassword.Location = new Point(168, 38);
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.Size = new Size(201, 20);
            this.txtNewPassword.TabIndex = 15;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(10, 41);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(117, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Nouveau mot de passe :";
            // 
            // txtOldPassword
            // 
            this.txtOldPassword.Location = new Point(168, 12);
            this.txtOldPassword.Name = "txtOldPassword";
            this.txtOldPassword.Size = new Size(201, 20);
            this.txtOldPassword.TabIndex = 13;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(10, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(103, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "Mot de passe actuel :";
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new Point(10, 95);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new Size(75, 23);
            this.cmdSave.TabIndex = 18;
            this.cmdSave.Text = "Enregistrer";
            this.cmdSave.Click += new EventHandler(this.simpleButton1_Click_1);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmdClose.Location = new Point(294, 95);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(75, 23);
            this.cmdClose.TabIndex = 19;
            this.cmdClose.Text = "Fermer";
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            // 
            // frmPasswordChange
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(395, 130);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.txtConfirmPassword);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtNewPassword);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtOldPassword);
            this.Controls.Add(this.labelControl4);
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmPasswordChange";
            this.Text = "Changement de mot de passe";
            this.Load += new EventHandler(this.frmPasswordChange_Load);
            ((ISupportInitialize)(this._DsDatasource)).EndInit();
            this.txtConfirmPassword.Properties.EndInit();
            this.txtNewPassword.Properties.EndInit();
            this.txtOldPassword.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public frmPasswordChange()
        {
            InitializeComponent();
        }
        private string _Password;
        /// <summary>
        /// Holds the stored value in the same ToMD5 form that is compared with the typed current
        /// password, and receives the new one on success.
        /// </summary>
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            // Checks run in order: current password first, then the two new entries compared as
            // plain text. Example: a right old password with new entries "abc" and "abd" shows the
            // mismatch message and keeps Password as it was.
            if (txtOldPassword.Text.ToMD5() != Password)
            {
                MessageBox.Show("Le mot de passe ne correspond pas");
            }
            else if (txtConfirmPassword.Text != txtNewPassword.Text)
            {
                MessageBox.Show("Le mot de passe n'est pas identique à sa validation");
            }
            else
            {
                Password = txtNewPassword.Text.ToMD5();
                Close();
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmPasswordChange_Load(object sender, EventArgs e)
        {

        }

    }
}
