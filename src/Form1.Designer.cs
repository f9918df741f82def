namespace SaigaiInfo
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( Form1 ) );
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.prefName = new System.Windows.Forms.DataGridViewLinkColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCheckList = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            ( (System.ComponentModel.ISupportInitialize)( this.dataGridView1 ) ).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            this.prefName} );
            this.dataGridView1.Location = new System.Drawing.Point( 0, 45 );
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size( 282, 429 );
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.dataGridView1_CellContentClick );
            // 
            // prefName
            // 
            this.prefName.DataPropertyName = "prefName";
            this.prefName.HeaderText = "都道府県名";
            this.prefName.Name = "prefName";
            this.prefName.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.panel1.Controls.Add( this.btnCheckList );
            this.panel1.Controls.Add( this.btnSearch );
            this.panel1.Location = new System.Drawing.Point( 0, 0 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size( 282, 44 );
            this.panel1.TabIndex = 1;
            // 
            // btnCheckList
            // 
            this.btnCheckList.Location = new System.Drawing.Point( 195, 13 );
            this.btnCheckList.Name = "btnCheckList";
            this.btnCheckList.Size = new System.Drawing.Size( 75, 23 );
            this.btnCheckList.TabIndex = 1;
            this.btnCheckList.Text = "チェックリスト";
            this.btnCheckList.UseVisualStyleBackColor = true;
            this.btnCheckList.Visible = false;
            this.btnCheckList.Click += new System.EventHandler( this.btnCheckList_Click );
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point( 13, 13 );
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size( 75, 23 );
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler( this.btnSearch_Click );
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 282, 474 );
            this.Controls.Add( this.panel1 );
            this.Controls.Add( this.dataGridView1 );
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.Name = "Form1";
            this.Text = "災害情報(v1.3) - 都道府県名";
            this.Load += new System.EventHandler( this.Form1_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.dataGridView1 ) ).EndInit();
            this.panel1.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewLinkColumn prefName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCheckList;
        private System.Windows.Forms.Button btnSearch;
    }
}
