/*
 * Main window that lists names from an embedded CSV resource and opens a per-name dialog when one
 * is clicked; the search and checklist buttons each open their own modal dialog owned by this
 * form.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace SaigaiInfo
{
    public partial class Form1 : Form
    {
        private System.Data.DataTable _dt = new DataTable();

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds _dt with a single prefName column, which the grid's prefName link column binds to
        /// through its DataPropertyName, then fills it from the resource.
        /// </summary>
        private void Form1_Load( object sender, EventArgs e )
        {
            // DataTableの列を作る
            _dt.Columns.Add("prefName");

            // CSVファイルの読み込み
            var asm = System.Reflection.Assembly.GetExecutingAssembly();
            const string BASENAME = "SaigaiInfo.Resources.saigai-prefList.csv";
            using ( var stream = asm.GetManifestResourceStream( BASENAME ) )
            using ( var streamreader = new System.IO.StreamReader( stream ) ) {
                // 先頭行を読み飛ばす
                streamreader.ReadLine();

                while ( !streamreader.EndOfStream ) {
                    // 1行読み込み、カンマで行データを分割する
                    var buf = streamreader.ReadLine().Split(',');
                    DataRow newRow = _dt.NewRow();
                    // Only the first comma-separated field of each line is kept, so a line X,Y
                    // adds the row X.
                    newRow[0] = buf[0];
                    _dt.Rows.Add( newRow );
                }
            }
            dataGridView1.DataSource = _dt;
        }

        private void dataGridView1_CellContentClick( object sender, DataGridViewCellEventArgs e )
        {
            frmTwitterList dlg;

            // マイナスを含むセル（フォームの上部）がクリックされた際は、何もしない
            if ( e.RowIndex < 0 ) {
                return;
            }

            dlg = new frmTwitterList();
            // The clicked row index addresses _dt directly, and column 0 holds the name handed to
            // the dialog.
            dlg.prefName = _dt.Rows[e.RowIndex][0].ToString();
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void btnSearch_Click( object sender, EventArgs e )
        {
            frmSearch dlg = new frmSearch();
            dlg.Owner = this;
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void btnCheckList_Click( object sender, EventArgs e )
        {
            frmCheckList dlg = new frmCheckList();
            dlg.Owner = this;
            dlg.ShowDialog();
            dlg.Dispose();
        }
    }
}
