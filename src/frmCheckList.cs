/*
 * Shows the checked entries of an embedded list (number, prefecture, city, Twitter account, web
 * address) and refreshes their Twitter status every minute. On load it fills _backup_dt from the
 * resource, checks the entries whose number appears in the saved checklist file, and binds the
 * grid to a view filtered to checked rows. timer1_Tick reads the latest posts of each shown
 * account, writes a keyword level and post times into the view, and is also called once at load.
 * Clicking a cell opens a link or toggles the check; closing the form stops the timer and saves
 * the checked numbers through CSVFile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using CoreTweet;

namespace SaigaiInfo
{
    public partial class frmCheckList : Form
    {
        // CONST
        private readonly string CONST_TWITTER_API_KEY = "YOUR_TWITTER_API_KEY";
        private readonly string CONST_TWITTER_API_SECRET_KEY = "YOUR_TWITTER_API_SECRET_KEY";
        private readonly string CONST_TWITTER_BEARER_TOKEN = "YOUR_TWITTER_BEARER_TOKEN";
        private readonly string CONST_TWITTER_ACCESS_TOKEN = "YOUR_TWITTER_ACCESS_TOKEN";
        private readonly string CONST_TWITTER_ACCESS_TOKEN_SECRET = "YOUR_TWITTER_ACCESS_TOKEN_SECRET";
        private const string CONST_TWITTER_URL = "https://twitter.com/";

        /// <summary>
        /// Holds every entry from the resource; _dv is its DefaultView and shows only the checked
        /// ones.
        /// </summary>
        private System.Data.DataTable _backup_dt = new DataTable();
        private System.Data.DataView _dv;

        public frmCheckList()
        {
            InitializeComponent();
        }

        private void frmCheckList_Load( object sender, EventArgs e )
        {
            // セキュリティプロトコルを設定する
            System.Net.ServicePointManager.SecurityProtocol =
                SecurityProtocolType.Tls12;

            // DataTableの列を作る
            _backup_dt.Columns.Add("colCheck");
            // The bool type is what the (bool) casts in the click and closing handlers and the
            // "colCheck = true" filter rely on.
            _backup_dt.Columns[0].DataType = typeof(bool);      // チェック列だけはbool型にする
            _backup_dt.Columns.Add("colNo");
            _backup_dt.Columns.Add("colPref");
            _backup_dt.Columns.Add("colCity");
            _backup_dt.Columns.Add("colTwitter");
            _backup_dt.Columns.Add("colURL");
            _backup_dt.Columns.Add("colLevel");
            _backup_dt.Columns.Add("colUP");
            _backup_dt.Columns.Add("colLastUpdated");

            // CSVファイルの読み込み
            var asm = System.Reflection.Assembly.GetExecutingAssembly();
            const string BASENAME = "SaigaiInfo.Resources.saigai-twitterList.csv";
            using ( var stream = asm.GetManifestResourceStream( BASENAME ) ) 
            using ( var streamreader = new System.IO.StreamReader( stream ) ) {
                // 先頭行を読み飛ばす
                streamreader.ReadLine();
                while ( !streamreader.EndOfStream ) {
                    // 1行読み込み、カンマで行データを分割する
                    var buf = streamreader.ReadLine().Split(',');
                    DataRow newRow = _backup_dt.NewRow();
                    // Every entry starts unchecked; the saved checklist sets the check below.
                    newRow[0] = false;
                    // Field i goes to column i+1, so each line supplies number, prefecture, city,
                    // Twitter account, web address and so on in table order; a line with more than
                    // eight fields throws.
                    for ( int i = 0; i < buf.Length ; i++ ) {
                        newRow[i+1] = buf[i];
                    }
                    _backup_dt.Rows.Add( newRow );
                }
            }

            var checkList_dt = new DataTable();
            // The saved file has no header, so its first column is the entry number written by the
            // closing handler; with no file the table stays empty and nothing is checked.
            CSVFile.readCheckList( checkList_dt );
            for ( int i = 0 ; i < checkList_dt.Rows.Count ; i++ ) {
                for ( int j = 0 ; j < _backup_dt.Rows.Count ; j++ ) {
                    // Numbers are compared as strings, and only the first matching entry is
                    // checked.
                    if ( checkList_dt.Rows[i][0].ToString() == _backup_dt.Rows[j]["colNo"].ToString() ) {
                        _backup_dt.Rows[j]["colCheck"] = true;
                        break;
                    }
                }
            }

            update_DataView();
            timer1.Enabled = true;
            // Calling the handler directly refreshes the checked rows at once instead of waiting
            // for the 60000 ms interval.
            timer1_Tick( timer1, new EventArgs( ) );
        }

        private void update_DataView()
        {
            // defaultViewを利用してDataTableの参照・並び替え・行フィルタリングを行う
            _dv = _backup_dt.DefaultView;
            // The filter hides unchecked rows, so grid row indexes refer to _dv, not to
            // _backup_dt.
            _dv.RowFilter = "colCheck = true";
            dataGridView1.DataSource = _dv;
        }

        private void dataGridView1_CellContentClick( object sender, DataGridViewCellEventArgs e )
        {
            string url = "";

            // マイナスを含むセル（フォームの上部）がクリックされた際は、何もしない
            if ( e.RowIndex < 0 ) {
                return;
            }
            // colTwitter has the same index in the grid and in the table, since both list their
            // first five columns in the same order. The leading "@" is dropped to form the account
            // page address.
            if ( e.ColumnIndex == colTwitter.Index &&
                 _dv[e.RowIndex][e.ColumnIndex].ToString().StartsWith("@") ) {
                // Twitter
                url = CONST_TWITTER_URL + _dv[e.RowIndex][e.ColumnIndex].ToString().Remove( 0, 1 );
            } else if ( e.ColumnIndex == colURL.Index &&
                        _dv[e.RowIndex]["colURL"].ToString().StartsWith( "http" ) ) {
                // URL
                url = _dv[e.RowIndex]["colURL"].ToString();
            } else if ( e.ColumnIndex == colCheck.Index ) {
                // CheckList
                // The row is held first: unchecking drops it from the filtered view at once.
                DataRowView checkedRow = _dv[e.RowIndex];
                checkedRow[0] = !(bool)checkedRow[0];
                for ( int i = 0 ; i < _backup_dt.Rows.Count ; i++ ) {
                    if ( checkedRow[1] == _backup_dt.Rows[i][1] ) {
                        _backup_dt.Rows[i][0] = checkedRow[0];
                        break;
                    }
                }
                return;
            } else {
                return;
            }

            // Only the Twitter and web-address branches reach here, each with a non-empty url.
            System.Diagnostics.Process.Start( url );
        }

        private void frmCheckList_FormClosing( object sender, FormClosingEventArgs e )
        {
            timer1.Enabled = false;
            // checkListを更新する
            DataTable checkList_dt = new DataTable();
            checkList_dt.Columns.Add( "colNo" );
            checkList_dt.Columns.Add( "colCheck" );
            for ( int i = 0; i < _backup_dt.Rows.Count; i++ ) {
                // Only checked entries are saved, each as its number and "1", so entry 12 becomes
                // the line "12","1".
                if ( (bool)_backup_dt.Rows[i]["colCheck"] ) {
                    DataRow newRow = checkList_dt.NewRow();
                    newRow["colNo"] = _backup_dt.Rows[i][1];
                    newRow["colCheck"] = "1";
                    checkList_dt.Rows.Add( newRow );
                }
            }
            CSVFile.saveCheckList( checkList_dt );
        }

        private void timer1_Tick( object sender, EventArgs e )
        {
            for ( int i = 0 ; i < _dv.Count ; i++ ) {

                // Column 4 of the view is colTwitter; rows whose account does not start with "@"
                // are left unchanged.
                if ( _dv[i][4].ToString().StartsWith( "@" ) ) {
                    // twitter
                    string twitter_name = _dv[i][4].ToString().Remove( 0, 1 );

                    // Tokens are built from the key constants for each account on every tick.
                    var tokens = Tokens.Create( CONST_TWITTER_API_KEY
                        , CONST_TWITTER_API_SECRET_KEY
                        , CONST_TWITTER_ACCESS_TOKEN
                        , CONST_TWITTER_ACCESS_TOKEN_SECRET );

                    // Asks for the 10 latest posts of the account.
                    var param = new Dictionary<string, object>
                    {
                        { "count", 10 },
                        { "screen_name", twitter_name }
                    };
                    // A failed request (network failure, a deleted or private account) skips this
                    // row and leaves its columns as they were.
                    IEnumerable<Status> statuses;
                    try {
                        statuses = tokens.Statuses.UserTimeline( param );
                    } catch ( Exception ) {
                        continue;
                    }

                    // If the account returns no posts, the time stays at now, the level stays
                    // empty and colUP reads 0日0時間0分前.
                    DateTime last_updated_dt = DateTime.Now;
                    int loop_count = 0;
                    string level = "";
                    foreach ( var status in statuses ) {
                        string text = status.Text;
                        // Only the first status returned, the newest, sets the post time.
                        if ( loop_count == 0 ) {
                            // CreatedAtは標準時分秒で表示されるため、9時間足して現地時間に修正する
                            last_updated_dt = status.CreatedAt.AddHours(9).DateTime;
                        }
                        loop_count++;

                        // Each keyword is added once, in the order it first appears across the
                        // posts: a first post with 警報 and a later one with 危険 give 警報、危険.
                        if ( text.Contains("危険") ) {
                            if ( !level.Contains( "危険" ) ) {
                                if ( level.Length > 0 ) level = level + "、";
                                level = level + "危険";
                            }
                        }
                        if ( text.Contains( "警報" ) ) {
                            if ( !level.Contains( "警報" ) ) {
                                if ( level.Length > 0 ) level = level + "、";
                                level = level + "警報";
                            }
                        }
                        if ( text.Contains( "注意報" ) ) {
                            if ( !level.Contains( "注意報" ) ) {
                                if ( level.Length > 0 ) level = level + "、";
                                level = level + "注意報";
                            }
                        }
                    }

                    _dv[i]["colLevel"] = level;
                    _dv[i]["colLastUpdated"] = last_updated_dt.ToString();
                    TimeSpan ts = DateTime.Now - last_updated_dt;
                    // Elapsed time as days, hours and minutes; 1 day 2 hours 5 minutes gives
                    // 1日2時間5分前.
                    string ts_str = ts.Days.ToString() + "日" + ts.Hours.ToString() + "時間" + ts.Minutes.ToString() + "分前";
                    _dv[i]["colUP"] = ts_str;
                }
            }

            // 更新した_dvのデータを_backup_dtにコピーする
            for ( int i = 0 ; i < _dv.Count ; i++ ) {
                for ( int j = 0 ; j < _backup_dt.Rows.Count ; j++ ) {
                    if ( _dv[i]["colNo"] == _backup_dt.Rows[j]["colNo"] ) {
                        _backup_dt.Rows[j]["colLastUpdated"] = _dv[i]["colLastUpdated"];
                        break;
                    }
                }
            }

            // Rebinding reapplies the checked filter to the grid after the updates.
            update_DataView();

            dataGridView1.Update();
        }

        /// <summary>
        /// Shared helpers that show a modal message box with an OK button and an error or
        /// information icon; the title has a default when omitted.
        /// </summary>
        internal static void showErrorMessage( string msg, string title = "エラー" )
        {
            MessageBox.Show( msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error );
            return;
        }

        internal static void showInfoMessage( string msg, string title = "情報" )
        {
            MessageBox.Show( msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information );
            return;
        }
    }
}
