/*
 * Drives the forms through their controls without user input and checks what the grids show and
 * what the checklist saves. Grid and Column read cell values, by column name, from the grid called
 * dataGridView1. RunCheckList gives each checklist test a temporary working directory holding a
 * saved checklist, points TWITTER_TIMELINE_CSV at a timeline file there, opens and closes
 * frmCheckList, and returns the file as rewritten on closing. It then restores the directory and
 * the variable, and the tests run one at a time because they share both.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SaigaiInfo;
using Xunit;

// The forms share one WinForms driver under Mono, and the checklist tests change the working directory.
[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace SaigaiInfo.Tests
{
    public class FormsTests
    {
        static DataGridView Grid( Form form )
        {
            // The search covers nested controls, so the lookup also reaches txtKeyword inside
            // panel1, and indexing [0] throws when no control has that name.
            return (DataGridView)form.Controls.Find( "dataGridView1", true )[0];
        }

        static string[] Column( Form form, string name )
        {
            // Convert.ToString turns empty cells into empty strings, so expected arrays use "" for
            // them.
            return Grid( form ).Rows.Cast<DataGridViewRow>().Select( row => Convert.ToString( row.Cells[name].Value ) ).ToArray();
        }

        [Fact]
        public void MainWindowListsThePrefectures()
        {
            using ( var form = new Form1() ) {
                form.Show();
                string[] prefs = Column( form, "prefName" );
                Assert.Equal( 47, prefs.Length );
                Assert.Equal( "北海道", prefs[0] );
                Assert.Equal( "沖縄県", prefs[46] );
            }
        }

        [Fact]
        public void TwitterListShowsOnlyThePrefecturesRows()
        {
            using ( var dlg = new frmTwitterList() ) {
                dlg.prefName = "東京都";
                dlg.Show();
                // Only rows whose prefecture equals 東京都 exactly are kept, so these numbers follow
                // the embedded CSV contents.
                Assert.Equal( new[] { "5", "6" }, Column( dlg, "colNo" ) );
                Assert.Equal( new[] { "新宿区", "八王子市" }, Column( dlg, "colCity" ) );
                // The table's 都道府県 is not shown as a column of its own.
                Assert.Equal( 4, Grid( dlg ).Columns.Count );
                Assert.EndsWith( "東京都", dlg.Text );
            }
        }

        [Fact]
        public void SearchFindsThePrefectureAndCityMatchesInSeveralPrefectures()
        {
            using ( var dlg = new frmSearch() ) {
                dlg.Show();
                dlg.Controls.Find( "txtKeyword", true )[0].Text = "島";
                ( (Button)dlg.Controls.Find( "btnSearch", true )[0] ).PerformClick();
                // All four rows match through the prefecture name, and they keep the CSV order.
                Assert.Equal( new[] { "4", "9", "10", "12" }, Column( dlg, "colNo" ) );
                Assert.Equal( new[] { "福島県", "静岡県", "広島県", "鹿児島県" }, Column( dlg, "colPref" ) );
            }
        }

        // Runs the checklist in a fresh working directory holding the given saved checklist, with
        // the given posts as the timeline (null: the service can't be reached), and returns the
        // checklist saved on closing.
        static string[] RunCheckList( string checkList, string posts, Action<frmCheckList> act )
        {
            string dir = Path.Combine( Path.GetTempPath(), Path.GetRandomFileName() );
            Directory.CreateDirectory( dir );
            string saved = Environment.CurrentDirectory;
            try {
                Environment.CurrentDirectory = dir;
                // The checklist is read from and saved under this name in the working directory,
                // so each run sees only the file written here.
                File.WriteAllText( "SaigaiInfo.Resources.CheckList.csv", checkList );
                if ( posts != null ) {
                    File.WriteAllText( "timeline.csv", "screen_name,created_at,text\n" + posts );
                }
                // When posts is null no file is written but the variable still names it, so the
                // timeline call finds the file missing and throws a WebException.
                Environment.SetEnvironmentVariable( "TWITTER_TIMELINE_CSV", Path.Combine( dir, "timeline.csv" ) );
                using ( var dlg = new frmCheckList() ) {
                    dlg.Show();
                    act( dlg );
                    dlg.Close();
                }
                // Read after the form is disposed, because the checklist is written when it
                // closes.
                return File.ReadAllLines( "SaigaiInfo.Resources.CheckList.csv" );
            } finally {
                Environment.CurrentDirectory = saved;
                Environment.SetEnvironmentVariable( "TWITTER_TIMELINE_CSV", null );
                Directory.Delete( dir, true );
            }
        }

        [Fact]
        public void CheckListPollsTheWatchedAccountsAndSavesThemOnClosing()
        {
            // Written as Japan time, which the program reckons in, 26 hours 5 minutes ago.
            DateTime newest = DateTime.Now.AddMinutes( -( 26 * 60 + 5 ) ).AddSeconds( -30 );
            // Sub-second ticks are dropped because the timeline carries whole seconds only, and
            // the last-updated cell must equal newest.ToString().
            newest = newest.AddTicks( -( newest.Ticks % TimeSpan.TicksPerSecond ) );
            string posts =
                "sapporo_bousai," + newest.AddDays( -1 ).ToString( "s" ) + "+09:00,なだれ注意報が発表されています。\n" +
                "sapporo_bousai," + newest.ToString( "s" ) + "+09:00,大雪警報が発表されました。\n" +
                "yokohama_bousai," + newest.ToString( "s" ) + "+09:00,土砂災害の危険があります。\n";

            // The yokohama_bousai post belongs to no watched row, so row 3 sees no posts, and
            // number 999 has no matching row, so it is neither shown nor saved.
            string[] saved = RunCheckList( "\"1\",\"1\"\n\"3\",\"1\"\n\"999\",\"1\"\n", posts, dlg => {
                // Only the watched rows are shown; the unknown number is ignored.
                Assert.Equal( new[] { "1", "3" }, Column( dlg, "colNo" ) );
                Assert.Equal( new[] { "警報、注意報", "" }, Column( dlg, "colLevel" ) );
                // 26 hours 5 minutes 30 seconds before now reads as 1 day 2 hours 5 minutes, with
                // the seconds left out.
                Assert.Equal( "1日2時間5分前", Column( dlg, "colUP" )[0] );
                Assert.Equal( newest.ToString(), Column( dlg, "colLastUpdated" )[0] );
                // An account with no posts reads as updated now.
                Assert.Equal( "0日0時間0分前", Column( dlg, "colUP" )[1] );
            } );

            Assert.Equal( new[] { "\"1\",\"1\"", "\"3\",\"1\"" }, saved );
        }

        [Fact]
        public void CheckListSkipsTheAccountsItCannotReach()
        {
            // With no timeline file the row is still listed, with an empty age, and it is kept in
            // the saved checklist.
            string[] saved = RunCheckList( "\"1\",\"1\"\n", null, dlg => {
                Assert.Equal( new[] { "1" }, Column( dlg, "colNo" ) );
                Assert.Equal( new[] { "" }, Column( dlg, "colUP" ) );
            } );

            Assert.Equal( new[] { "\"1\",\"1\"" }, saved );
        }

        [Fact]
        public void UncheckingTheLastRowShownDropsItFromTheChecklist()
        {
            string[] saved = RunCheckList( "\"1\",\"1\"\n\"3\",\"1\"\n", "", dlg => {
                // OnCellContentClick is protected, so it is invoked through reflection to raise
                // CellContentClick without a mouse; cell (0, 1) is the check column of the second
                // row, number 3.
                MethodInfo click = typeof( DataGridView ).GetMethod( "OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic );
                click.Invoke( Grid( dlg ), new object[] { new DataGridViewCellEventArgs( 0, 1 ) } );
                Assert.Equal( new[] { "1" }, Column( dlg, "colNo" ) );
            } );

            // The unchecked row is left out of the checklist written on closing.
            Assert.Equal( new[] { "\"1\",\"1\"" }, saved );
        }
    }
}
