/*
 * Shows the municipalities of one prefecture and opens their links through TwitterList. prefName
 * must be set before the form loads, because the Load handler reads it for both the title and the
 * row filter.
 */
using System;
using System.Windows.Forms;

namespace SaigaiInfo
{
    public partial class frmTwitterList : Form
    {
        // 表示する都道府県名 (ShowDialog の前に Form1 が設定する)
        public string prefName;

        public frmTwitterList()
        {
            InitializeComponent();
        }

        private void frmTwitterList_Load( object sender, EventArgs e )
        {
            this.Text = this.Text + prefName;
            // colPref は表示しないので、列は自動生成しない
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = TwitterList.read( row => row["colPref"].ToString() == prefName );
        }

        private void dataGridView1_CellContentClick( object sender, DataGridViewCellEventArgs e )
        {
            TwitterList.openLink( dataGridView1, e );
        }
    }
}
