/*
 * Lists every municipality row whose prefecture or municipality name contains the typed text, and
 * opens links from the results through TwitterList.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SaigaiInfo
{
    public partial class frmSearch : Form
    {
        public frmSearch()
        {
            InitializeComponent();
        }

        private void btnSearch_Click( object sender, EventArgs e )
        {
            string keyword = txtKeyword.Text;
            // Contains("") is true for every string, so an empty keyword would list every row.
            if ( keyword == "" ) {
                frmCheckList.showErrorMessage( "検索キーワードを入力してください。" );
                return;
            }

            // 都道府県名か市区町村名にキーワードを含む行を表示する
            DataTable dt = TwitterList.read( row => row["colPref"].ToString().Contains( keyword )
                                                 || row["colCity"].ToString().Contains( keyword ) );
            dataGridView1.DataSource = dt;
            // The grid is rebound before this check, so a search with no match leaves it empty
            // instead of showing the previous results.
            if ( dt.Rows.Count == 0 ) {
                frmCheckList.showInfoMessage( "「" + keyword + "」に該当する市区町村はありません。" );
            }
        }

        private void dataGridView1_CellContentClick( object sender, DataGridViewCellEventArgs e )
        {
            TwitterList.openLink( dataGridView1, e );
        }
    }
}
