namespace SaigaiInfo
{
    partial class frmCheckList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPref = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTwitter = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colURL = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colLastUpdated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer( this.components );
            ( (System.ComponentModel.ISupportInitialize)( this.dataGridView1 ) ).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.colCheck,
            this.colNo,
            this.colPref,
            this.colCity,
            this.colTwitter,
            this.colLevel,
            this.colUP,
            this.colURL,
            this.colLastUpdated} );
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point( 0, 0 );
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size( 618, 259 );
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.dataGridView1_CellContentClick );
            // 
            // colCheck
            // 
            this.colCheck.DataPropertyName = "colCheck";
            this.colCheck.FalseValue = "0";
            this.colCheck.HeaderText = "";
            this.colCheck.Name = "colCheck";
            this.colCheck.ReadOnly = true;
            this.colCheck.TrueValue = "1";
            this.colCheck.Width = 20;
            // 
            // colNo
            // 
            this.colNo.DataPropertyName = "colNo";
            this.colNo.HeaderText = "No";
            this.colNo.Name = "colNo";
            this.colNo.ReadOnly = true;
            this.colNo.Width = 60;
            // 
            // colPref
            // 
            this.colPref.DataPropertyName = "colPref";
            this.colPref.HeaderText = "都道府県";
            this.colPref.Name = "colPref";
            this.colPref.ReadOnly = true;
            this.colPref.Width = 80;
            // 
            // colCity
            // 
            this.colCity.DataPropertyName = "colCity";
            this.colCity.HeaderText = "市区町村名";
            this.colCity.Name = "colCity";
            this.colCity.ReadOnly = true;
            // 
            // colTwitter
            // 
            this.colTwitter.DataPropertyName = "colTwitter";
            this.colTwitter.HeaderText = "Twitter";
            this.colTwitter.Name = "colTwitter";
            this.colTwitter.ReadOnly = true;
            this.colTwitter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTwitter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colLevel
            // 
            this.colLevel.DataPropertyName = "colLevel";
            this.colLevel.HeaderText = "Level";
            this.colLevel.Name = "colLevel";
            this.colLevel.ReadOnly = true;
            // 
            // colUP
            // 
            this.colUP.DataPropertyName = "colUP";
            this.colUP.HeaderText = "UP";
            this.colUP.Name = "colUP";
            this.colUP.ReadOnly = true;
            this.colUP.Width = 80;
            // 
            // colURL
            // 
            this.colURL.DataPropertyName = "colURL";
            this.colURL.HeaderText = "役所のホームページ";
            this.colURL.Name = "colURL";
            this.colURL.ReadOnly = true;
            this.colURL.Width = 300;
            // 
            // colLastUpdated
            // 
            this.colLastUpdated.DataPropertyName = "colLastUpdated";
            this.colLastUpdated.HeaderText = "最終投稿時間";
            this.colLastUpdated.Name = "colLastUpdated";
            this.colLastUpdated.ReadOnly = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler( this.timer1_Tick );
            // 
            // frmCheckList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 618, 259 );
            this.Controls.Add( this.dataGridView1 );
            this.Name = "frmCheckList";
            this.Text = "災害情報(v1.2.2) - チェックリスト";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.frmCheckList_FormClosing );
            this.Load += new System.EventHandler( this.frmCheckList_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.dataGridView1 ) ).EndInit();
            this.ResumeLayout( false );
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastUpdated;
        private System.Windows.Forms.DataGridViewLinkColumn colURL;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUP;
        private System.Windows.Forms.DataGridViewLinkColumn colTwitter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPref;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheck;
    }
}
