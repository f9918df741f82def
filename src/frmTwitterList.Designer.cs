namespace SaigaiInfo
{
    partial class frmTwitterList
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTwitter = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colURL = new System.Windows.Forms.DataGridViewLinkColumn();
            ( (System.ComponentModel.ISupportInitialize)( this.dataGridView1 ) ).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.colNo,
            this.colCity,
            this.colTwitter,
            this.colURL} );
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point( 0, 0 );
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size( 618, 259 );
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.dataGridView1_CellContentClick );
            // 
            // colNo
            // 
            this.colNo.DataPropertyName = "colNo";
            this.colNo.HeaderText = "No";
            this.colNo.Name = "colNo";
            this.colNo.ReadOnly = true;
            this.colNo.Width = 60;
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
            this.colTwitter.Width = 150;
            // 
            // colURL
            // 
            this.colURL.DataPropertyName = "colURL";
            this.colURL.HeaderText = "役所のホームページ";
            this.colURL.Name = "colURL";
            this.colURL.ReadOnly = true;
            this.colURL.Width = 300;
            // 
            // frmTwitterList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 618, 259 );
            this.Controls.Add( this.dataGridView1 );
            this.Name = "frmTwitterList";
            this.Text = "災害情報(v1.3) - ";
            this.Load += new System.EventHandler( this.frmTwitterList_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.dataGridView1 ) ).EndInit();
            this.ResumeLayout( false );
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCity;
        private System.Windows.Forms.DataGridViewLinkColumn colTwitter;
        private System.Windows.Forms.DataGridViewLinkColumn colURL;
    }
}
