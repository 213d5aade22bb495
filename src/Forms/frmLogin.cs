/*
 * Password prompt that, on a matching password, hides itself, opens the client list and then
 * closes. A second button empties the database after the same password check and a Yes/No
 * confirmation. The caller must set _password first; the ToMD5 form of the typed text is compared
 * against it.
 */
using FenlaRo.Business_Logic;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;

namespace FenlaRo.Forms
{
    public class frmLogin : frmBase
    {
        #region code généré par desinger
        private IContainer components;
        private TextEdit txtpassword;
        private LabelControl labelControl2;
        private SimpleButton cmdConnect;
        private SimpleButton cmdClose;
        private SimpleButton simpleButton1;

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
            this.txtpassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmdConnect = new DevExpress.XtraEditors.SimpleButton();
            this.cmdClose = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)(this._DsDatasource)).BeginInit();
            this.txtpassword.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // txtpassword
            // 
            this.txtpassword.EditValue = "";
            this.txtpassword.Location = new System.Drawing.Point(99, 12);
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.Properties.PasswordChar = '*';
            this.txtpassword.Size = new System.Drawing.Size(172, 20);
            this.txtpassword.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Mot de passe :";
            // 
            // cmdConnect
            // 
            this.cmdConnect.Location = new System.Drawing.Point(13, 46);
            this.cmdConnect.Name = "cmdConnect";
            this.cmdConnect.Size = new System.Drawing.Size(71, 23);
            this.cmdConnect.TabIndex = 4;
            this.cmdConnect.Text = "Connexion";
            this.cmdConnect.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(196, 46);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = "Quitter";
            this.cmdClose.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(12, 141);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(258, 23);
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "Effacer toutes les données de la base de données";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(287, 176);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdConnect);
            this.Controls.Add(this.txtpassword);
            this.Controls.Add(this.labelControl2);
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "frmLogin";
            this.Text = "Connexion";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            ((ISupportInitialize)(this._DsDatasource)).EndInit();
            this.txtpassword.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Holds the stored value compared with txtpassword.Text.ToMD5(); set it before the form is
        /// shown.
        /// </summary>
        public string _password = "";
        public frmLogin()
        {
            InitializeComponent();

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (txtpassword.Text.ToMD5() == _password)
            {

                FenlaRo.BusinessLogic.clsClient obj = new FenlaRo.BusinessLogic.clsClient();

                // The login form is hidden while the client list is shown and is closed only once
                // ShowClientList returns.
                Hide();
                obj.ShowClientList();

                Close();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Vous n'avez pas saisie le bon mot de passe");
            }

        }

        private void frmLogin_Load(object sender, EventArgs e)
        {

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            // A wrong password stops here before the confirmation dialog, so the database can only
            // be emptied after the password check and an explicit Yes.
            if (txtpassword.Text.ToMD5() != _password)
            {
                System.Windows.Forms.MessageBox.Show("Vous n'avez pas saisie le bon mot de passe");
            }
            else if (System.Windows.Forms.MessageBox.Show("Voulez-vous effacer toutes les données?", "Effacer toutes les données", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                FenlaRo.BusinessLogic.clsClient c = new FenlaRo.BusinessLogic.clsClient();
                c.EmptyDatabase();
            }
        }
    }
}
