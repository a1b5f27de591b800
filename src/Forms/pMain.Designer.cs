namespace Omega.Launcher.Forms
{
    partial class pMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Status = new System.Windows.Forms.Label();
            this.completeProgress = new Omega.Launcher.Source_files.CustomProgressBar();
            this.completeProgressText = new System.Windows.Forms.Label();
            this.currentProgress = new System.Windows.Forms.ProgressBar();
            this.btnPlay = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.richChangelog = new System.Windows.Forms.RichTextBox();
            this.btnCalendar = new System.Windows.Forms.Button();
            this.btnAssets = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Status
            // 
            this.Status.BackColor = System.Drawing.Color.Transparent;
            this.Status.ForeColor = System.Drawing.Color.White;
            this.Status.Location = new System.Drawing.Point(40, 370);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(520, 20);
            this.Status.TabIndex = 0;
            // 
            // completeProgress
            // 
            this.completeProgress.Location = new System.Drawing.Point(40, 400);
            this.completeProgress.Name = "completeProgress";
            this.completeProgress.Size = new System.Drawing.Size(520, 20);
            this.completeProgress.TabIndex = 1;
            // 
            // completeProgressText
            // 
            this.completeProgressText.BackColor = System.Drawing.Color.Transparent;
            this.completeProgressText.ForeColor = System.Drawing.Color.White;
            this.completeProgressText.Location = new System.Drawing.Point(40, 425);
            this.completeProgressText.Name = "completeProgressText";
            this.completeProgressText.Size = new System.Drawing.Size(520, 20);
            this.completeProgressText.TabIndex = 2;
            // 
            // currentProgress
            // 
            this.currentProgress.Location = new System.Drawing.Point(40, 450);
            this.currentProgress.Name = "currentProgress";
            this.currentProgress.Size = new System.Drawing.Size(520, 14);
            this.currentProgress.TabIndex = 3;
            // 
            // btnPlay
            // 
            this.btnPlay.Location = new System.Drawing.Point(600, 400);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(160, 50);
            this.btnPlay.TabIndex = 4;
            this.btnPlay.Text = "Jogar";
            this.btnPlay.Visible = false;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(600, 400);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(160, 50);
            this.btnUpdate.TabIndex = 5;
            this.btnUpdate.Text = "Atualizar";
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(750, 24);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(26, 26);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "X";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // richChangelog
            // 
            this.richChangelog.Location = new System.Drawing.Point(40, 60);
            this.richChangelog.Name = "richChangelog";
            this.richChangelog.ReadOnly = true;
            this.richChangelog.Size = new System.Drawing.Size(520, 290);
            this.richChangelog.TabIndex = 7;
            // 
            // btnCalendar
            // 
            this.btnCalendar.Location = new System.Drawing.Point(600, 60);
            this.btnCalendar.Name = "btnCalendar";
            this.btnCalendar.Size = new System.Drawing.Size(160, 40);
            this.btnCalendar.TabIndex = 8;
            this.btnCalendar.Text = "Calendário";
            this.btnCalendar.Click += new System.EventHandler(this.btnCalendar_Click);
            // 
            // btnAssets
            // 
            this.btnAssets.Location = new System.Drawing.Point(600, 110);
            this.btnAssets.Name = "btnAssets";
            this.btnAssets.Size = new System.Drawing.Size(160, 40);
            this.btnAssets.TabIndex = 9;
            this.btnAssets.Text = "Alternar assets";
            this.btnAssets.Click += new System.EventHandler(this.btnAssets_Click);
            // 
            // pMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.completeProgress);
            this.Controls.Add(this.completeProgressText);
            this.Controls.Add(this.currentProgress);
            this.Controls.Add(this.btnPlay);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.richChangelog);
            this.Controls.Add(this.btnCalendar);
            this.Controls.Add(this.btnAssets);
            this.Name = "pMain";
            this.Text = "Omega Launcher";
            this.Shown += new System.EventHandler(this.pMain_Shown);
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label Status;
        internal Omega.Launcher.Source_files.CustomProgressBar completeProgress;
        internal System.Windows.Forms.Label completeProgressText;
        private System.Windows.Forms.ProgressBar currentProgress;
        internal System.Windows.Forms.Button btnPlay;
        internal System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.RichTextBox richChangelog;
        internal System.Windows.Forms.Button btnCalendar;
        internal System.Windows.Forms.Button btnAssets;
    }
}
