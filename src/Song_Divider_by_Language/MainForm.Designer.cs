namespace Song_Divider_by_Language
{
	partial class MainForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnPortuguese;
		private System.Windows.Forms.Button btnSpanish;
		private System.Windows.Forms.Button btnTamil;
		private System.Windows.Forms.ListBox listSongs;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.Button btnSelect;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Button btnEnglish;
		private System.Windows.Forms.Button btnHindi;
		private System.Windows.Forms.Button btnSinhala;
		private System.Windows.Forms.Button btnOther;
		private System.Windows.Forms.Button btnMusic;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.listSongs = new System.Windows.Forms.ListBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnPortuguese = new System.Windows.Forms.Button();
			this.btnSpanish = new System.Windows.Forms.Button();
			this.btnTamil = new System.Windows.Forms.Button();
			this.btnMusic = new System.Windows.Forms.Button();
			this.btnOther = new System.Windows.Forms.Button();
			this.btnSinhala = new System.Windows.Forms.Button();
			this.btnHindi = new System.Windows.Forms.Button();
			this.btnEnglish = new System.Windows.Forms.Button();
			this.lblStatus = new System.Windows.Forms.Label();
			this.btnSelect = new System.Windows.Forms.Button();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.flowLayoutPanel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.label1);
			this.flowLayoutPanel1.Controls.Add(this.listSongs);
			this.flowLayoutPanel1.Controls.Add(this.groupBox1);
			this.flowLayoutPanel1.Controls.Add(this.lblStatus);
			this.flowLayoutPanel1.Controls.Add(this.btnSelect);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(435, 278);
			this.flowLayoutPanel1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(198, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Select Language of the below song:";
			// 
			// listSongs
			// 
			this.listSongs.FormattingEnabled = true;
			this.listSongs.Items.AddRange(new object[] {
									"No folder selected"});
			this.listSongs.Location = new System.Drawing.Point(3, 26);
			this.listSongs.Name = "listSongs";
			this.listSongs.Size = new System.Drawing.Size(395, 134);
			this.listSongs.TabIndex = 10;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnPortuguese);
			this.groupBox1.Controls.Add(this.btnSpanish);
			this.groupBox1.Controls.Add(this.btnTamil);
			this.groupBox1.Controls.Add(this.btnMusic);
			this.groupBox1.Controls.Add(this.btnOther);
			this.groupBox1.Controls.Add(this.btnSinhala);
			this.groupBox1.Controls.Add(this.btnHindi);
			this.groupBox1.Controls.Add(this.btnEnglish);
			this.groupBox1.Location = new System.Drawing.Point(3, 166);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(420, 80);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Languages";
			// 
			// btnPortuguese
			// 
			this.btnPortuguese.Location = new System.Drawing.Point(171, 48);
			this.btnPortuguese.Name = "btnPortuguese";
			this.btnPortuguese.Size = new System.Drawing.Size(75, 23);
			this.btnPortuguese.TabIndex = 8;
			this.btnPortuguese.Text = "Portuguese";
			this.btnPortuguese.UseVisualStyleBackColor = true;
			this.btnPortuguese.Click += new System.EventHandler(this.BtnPortugueseClick);
			// 
			// btnSpanish
			// 
			this.btnSpanish.Location = new System.Drawing.Point(90, 48);
			this.btnSpanish.Name = "btnSpanish";
			this.btnSpanish.Size = new System.Drawing.Size(75, 23);
			this.btnSpanish.TabIndex = 7;
			this.btnSpanish.Text = "Spanish";
			this.btnSpanish.UseVisualStyleBackColor = true;
			this.btnSpanish.Click += new System.EventHandler(this.BtnSpanishClick);
			// 
			// btnTamil
			// 
			this.btnTamil.Location = new System.Drawing.Point(171, 19);
			this.btnTamil.Name = "btnTamil";
			this.btnTamil.Size = new System.Drawing.Size(75, 23);
			this.btnTamil.TabIndex = 3;
			this.btnTamil.Text = "Tamil";
			this.btnTamil.UseVisualStyleBackColor = true;
			this.btnTamil.Click += new System.EventHandler(this.BtnTamilClick);
			// 
			// btnMusic
			// 
			this.btnMusic.Location = new System.Drawing.Point(333, 19);
			this.btnMusic.Name = "btnMusic";
			this.btnMusic.Size = new System.Drawing.Size(75, 23);
			this.btnMusic.TabIndex = 5;
			this.btnMusic.Text = "Background";
			this.btnMusic.UseVisualStyleBackColor = true;
			this.btnMusic.Click += new System.EventHandler(this.BtnMusicClick);
			// 
			// btnOther
			// 
			this.btnOther.Location = new System.Drawing.Point(252, 19);
			this.btnOther.Name = "btnOther";
			this.btnOther.Size = new System.Drawing.Size(75, 23);
			this.btnOther.TabIndex = 4;
			this.btnOther.Text = "Other";
			this.btnOther.UseVisualStyleBackColor = true;
			this.btnOther.Click += new System.EventHandler(this.BtnOtherClick);
			// 
			// btnSinhala
			// 
			this.btnSinhala.Location = new System.Drawing.Point(9, 48);
			this.btnSinhala.Name = "btnSinhala";
			this.btnSinhala.Size = new System.Drawing.Size(75, 23);
			this.btnSinhala.TabIndex = 6;
			this.btnSinhala.Text = "Sinhala";
			this.btnSinhala.UseVisualStyleBackColor = true;
			this.btnSinhala.Click += new System.EventHandler(this.BtnSinhalaClick);
			// 
			// btnHindi
			// 
			this.btnHindi.Location = new System.Drawing.Point(90, 19);
			this.btnHindi.Name = "btnHindi";
			this.btnHindi.Size = new System.Drawing.Size(75, 23);
			this.btnHindi.TabIndex = 1;
			this.btnHindi.Text = "Hindi";
			this.btnHindi.UseVisualStyleBackColor = true;
			this.btnHindi.Click += new System.EventHandler(this.BtnHindiClick);
			// 
			// btnEnglish
			// 
			this.btnEnglish.Location = new System.Drawing.Point(9, 19);
			this.btnEnglish.Name = "btnEnglish";
			this.btnEnglish.Size = new System.Drawing.Size(75, 23);
			this.btnEnglish.TabIndex = 0;
			this.btnEnglish.Text = "English";
			this.btnEnglish.UseVisualStyleBackColor = true;
			this.btnEnglish.Click += new System.EventHandler(this.BtnEnglishClick);
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point(3, 249);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(218, 23);
			this.lblStatus.TabIndex = 3;
			this.lblStatus.Text = "Status: Select a folder to begin";
			// 
			// btnSelect
			// 
			this.btnSelect.Location = new System.Drawing.Point(227, 252);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new System.Drawing.Size(103, 23);
			this.btnSelect.TabIndex = 9;
			this.btnSelect.Text = "Select Folder";
			this.btnSelect.UseVisualStyleBackColor = true;
			this.btnSelect.Click += new System.EventHandler(this.BtnSelectClick);
			// 
			// folderBrowserDialog1
			// 
			this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
			this.folderBrowserDialog1.ShowNewFolderButton = false;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(435, 278);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(451, 293);
			this.Name = "MainForm";
			this.Text = "Song Divider by Language";
			this.flowLayoutPanel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
