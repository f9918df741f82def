/*
 * Reads and writes a DataTable as a delimited text file named by CSV_FILE_NAME, a path resolved
 * against the working directory rather than an embedded resource. saveCheckList and readCheckList
 * fix the options for the checklist: no header row, comma separator, double-quote wrapping and
 * Encoding.Default on both sides, so a file written by one can be read back by the other.
 * SaveToCSV replaces the whole file on each call; ReadCSV adds columns and rows to the table it is
 * given.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace SaigaiInfo
{
    class CSVFile
    {
        private const string CSV_FILE_NAME = "SaigaiInfo.Resources.CheckList.csv";

        public static void saveCheckList(DataTable dt)
        {
            // Each value is wrapped in double quotes and any double quote inside it is removed, so
            // a row holding 12 and 1 is written as "12","1".
            SaveToCSV( dt, CSV_FILE_NAME, false, ",", "\"", "", Encoding.Default );
        }

        public static void readCheckList( DataTable dt )
        {
            // Without a header the table gets default column names (Column1, Column2, ...) and the
            // first line is read as data.
            ReadCSV( dt, false, CSV_FILE_NAME, ",", true, Encoding.Default );
        }

        // DataTableの内容をCSVファイルに保存する関数
        static private void SaveToCSV ( DataTable dt, string fileName, bool hasHeader, string separator, string quote, string replace, Encoding ed ) {
            int i, j;
            int rowcount = dt.Rows.Count;
            int colcount = dt.Columns.Count;
            string str;

            // The false argument truncates any existing file, so afterwards it holds only the rows
            // of dt.
            using ( StreamWriter sw = new StreamWriter( fileName, false, ed ) ) {
                if ( hasHeader ) {
                    for ( i = 0; i < colcount; i++ ) {
                        if ( quote != "" ) {
                            str = dt.Columns[i].ColumnName.Replace( quote, replace );
                        } else {
                            str = dt.Columns[i].ColumnName;
                        }
                        if ( i != colcount - 1 ) {
                            sw.Write( quote + str + quote + separator );
                        } else {
                            sw.WriteLine( quote + str + quote );
                        }
                    }
                }

                for ( i = 0; i < rowcount; i++ ) {
                    for ( j = 0; j < colcount; j++ ) {
                        if ( quote != "" ) {
                            str = dt.Rows[i][j].ToString().Replace( quote, replace );
                        } else {
                            str = dt.Rows[i][j].ToString();
                        }
                        // The separator goes between fields and the last field ends the line
                        // instead, giving exactly colcount fields per line.
                        if ( j != colcount - 1 ) {
                            sw.Write( quote + str + quote + separator );
                        } else {
                            sw.WriteLine( quote + str + quote );
                        }
                    }
                }
            }
        }

        static private void ReadCSV ( DataTable dt, bool hasHeader, string fileName, string separator, bool quote, Encoding ed ) {
            int i;

            // A missing file is not an error: dt keeps whatever columns and rows it already had.
            if ( !File.Exists( fileName ) ) {
                return;
            }

            using ( var reader = new TextFieldParser( fileName, ed ) ) {
                reader.TextFieldType = FieldType.Delimited;
                reader.SetDelimiters( separator );
                // With quote true, a quoted field such as "12" comes back as 12 without its
                // quotes.
                reader.HasFieldsEnclosedInQuotes = quote;
                if ( !reader.EndOfData ) {
                    // The field count of the first line sets how many columns are created.
                    string[] row = reader.ReadFields();
                    int colCnt = row.Length;
                    if ( hasHeader ) {
                        for ( i = 0; i < colCnt; i++ ) {
                            dt.Columns.Add( new DataColumn( row[i] ) );
                        }
                    } else {
                        DataRow dr;
                        for ( i = 0; i < colCnt; i++ ) {
                            dt.Columns.Add( new DataColumn() );
                        }
                        dr = dt.NewRow();
                        for ( i = 0; i < colCnt; i++ ) {
                            dr[i] = row[i];
                        }
                        dt.Rows.Add( dr );
                    }
                    while ( !reader.EndOfData ) {
                        row = reader.ReadFields();
                        DataRow appendRow = dt.NewRow();
                        // Later lines are cut to that count: extra fields are dropped, and a line
                        // with fewer fields than columns throws IndexOutOfRangeException.
                        for ( i = 0; i < dt.Columns.Count; i++ ) {
                            appendRow[i] = row[i];
                        }
                        dt.Rows.Add( appendRow );
                    }
                }
            }
        }
    }
}
