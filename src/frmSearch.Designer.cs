namespace SaigaiInfo
{
    partial class frmSearch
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPref = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTwitter = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colURL = new System.Windows.Forms.DataGridViewLinkColumn();
            this.panel1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.dataGridView1 ) ).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.panel1.Controls.Add( this.txtKeyword );
            this.panel1.Controls.Add( this.btnSearch );
            this.panel1.Location = new System.Drawing.Point( 0, 0 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size( 698, 44 );
            this.panel1.TabIndex = 0;
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point( 13, 14 );
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size( 200, 19 );
            this.txtKeyword.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point( 225, 13 );
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size( 75, 23 );
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler( this.btnSearch_Click );
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.colNo,
            this.colPref,
            this.colCity,
            this.colTwitter,
            this.colURL} );
            this.dataGridView1.Location = new System.Drawing.Point( 0, 45 );
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size( 698, 259 );
            this.dataGridView1.TabIndex = 1;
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
            // frmSearch
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 698, 304 );
            this.Controls.Add( this.panel1 );
            this.Controls.Add( this.dataGridView1 );
            this.Name = "frmSearch";
            this.Text = "災害情報(v1.3) - 検索";
            this.panel1.ResumeLayout( false );
            this.panel1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.dataGridView1 ) ).EndInit();
            this.ResumeLayout( false );
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPref;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCity;
        private System.Windows.Forms.DataGridViewLinkColumn colTwitter;
        private System.Windows.Forms.DataGridViewLinkColumn colURL;
    }
}
