/*
 * Reads the embedded comma-separated municipality list into a DataTable filtered by a caller's
 * predicate, and opens the account page or homepage behind a clicked grid cell. frmSearch and
 * frmTwitterList each pass read a row test, bind the returned table to their grid, and send
 * CellContentClick to openLink. openLink finds the clicked column by its DataPropertyName, so the
 * grids' DataPropertyName values must keep matching the DataTable column names created in read.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SaigaiInfo
{
    // frmTwitterList と frmSearch が共通で使う、市区町村のTwitter一覧の読み込みとリンクを開く処理
    static class TwitterList
    {
        private const string CONST_TWITTER_URL = "https://twitter.com/";

        // 埋め込みリソースの一覧から、match に合う行だけを DataTable にして返す
        public static DataTable read( Func<DataRow, bool> match )
        {
            var dt = new DataTable();
            dt.Columns.Add( "colNo" );
            dt.Columns.Add( "colPref" );
            dt.Columns.Add( "colCity" );
            dt.Columns.Add( "colTwitter" );
            // Fields are stored by position, so these five columns must stay in the CSV field
            // order (No, prefecture, municipality, Twitter, URL).
            dt.Columns.Add( "colURL" );

            var asm = System.Reflection.Assembly.GetExecutingAssembly();
            const string BASENAME = "SaigaiInfo.Resources.saigai-twitterList.csv";
            using ( var stream = asm.GetManifestResourceStream( BASENAME ) )
            using ( var streamreader = new System.IO.StreamReader( stream ) ) {
                // 先頭行を読み飛ばす
                streamreader.ReadLine();
                while ( !streamreader.EndOfStream ) {
                    // 1行読み込み、カンマで行データを分割する (No,都道府県,市区町村名,Twitter,URL)
                    var buf = streamreader.ReadLine().Split( ',' );
                    // A line with fewer fields leaves the remaining columns DBNull, which ToString
                    // turns into an empty string when a predicate reads them.
                    DataRow newRow = dt.NewRow();
                    for ( int i = 0; i < buf.Length; i++ ) {
                        newRow[i] = buf[i];
                    }
                    // Every line is parsed before the predicate runs, and only rows it accepts are
                    // added, in file order.
                    if ( match( newRow ) ) {
                        dt.Rows.Add( newRow );
                    }
                }
            }
            return dt;
        }

        // Twitterのセル(@アカウント名)ならそのページを、ホームページのセル(http...)ならそのアドレスを開く
        public static void openLink( DataGridView grid, DataGridViewCellEventArgs e )
        {
            // マイナスを含むセル（フォームの上部）がクリックされた際は、何もしない
            if ( e.RowIndex < 0 ) {
                return;
            }
            // Both grids use the same property names, so this check behaves the same on either
            // form.
            string column = grid.Columns[e.ColumnIndex].DataPropertyName;
            // Convert.ToString gives an empty string for a null or DBNull cell, which matches
            // neither prefix, so clicking an empty cell opens nothing.
            string value = Convert.ToString( grid[e.ColumnIndex, e.RowIndex].Value );
            if ( column == "colTwitter" && value.StartsWith( "@" ) ) {
                System.Diagnostics.Process.Start( CONST_TWITTER_URL + value.Remove( 0, 1 ) );
            } else if ( column == "colURL" && value.StartsWith( "http" ) ) {
                System.Diagnostics.Process.Start( value );
            }
        }
    }
}
