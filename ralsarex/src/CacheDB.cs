/*
 * Runs SQL against a SQLite file named by the caller in the current working directory, creating
 * the file on first use. A CacheDB owns one connection object for its whole life, and Connect can
 * be called again to switch files because it closes first. Execute runs commands that return no
 * rows and reports failures in a message box. Query serializes whole result sets as a JSON string
 * in which every value is a string.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace ralsarex {
	/// <summary>
	/// SQLite接続関連
	/// </summary>
    class CacheDB {
        SQLiteConnection conn;

        //リソースの取得
        public CacheDB() {
            conn = new SQLiteConnection();
        }

        /// <summary>
        /// 接続
        /// </summary>
        public void Connect(string dbName) {

            // The connection string can only be replaced while the connection is closed, so a
            // second Connect call depends on this.
            Close();

            //.dbファイルの指定
            string dbDir = Directory.GetCurrentDirectory();
            // For example, the name "cache" gives the path "<current directory>\cache.db".
            string dbPath = dbDir + "\\" + dbName + ".db";

            //.dbファイルが無ければ作成
            if (!File.Exists(dbPath)) {
                SQLiteConnection.CreateFile(dbPath);
            }

            //SQLite接続文字列
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            builder.DataSource = dbPath;
            conn.ConnectionString = builder.ToString();

            //接続を開く
            conn.Open();
        }

        /// <summary>
        /// 閉じる
        /// </summary>
        public void Close() {
            //SQLite接続が開いている時は閉じる
            if (conn.State == ConnectionState.Open) {
                conn.Close();
            }
        }

        /// <summary>
        /// 実行してデータ処理
        /// </summary>
        public int Execute(string commandText) {
            int result = 0;
            using (SQLiteCommand cmd = new SQLiteCommand(commandText, conn)) {
                try {
                    // Errors are shown to the user and turned into -1, so callers must test for -1
                    // rather than catch exceptions.
                    result = cmd.ExecuteNonQuery();
                } catch (Exception e) {
                    MessageBox.Show(e.Message);
                    result = -1;
                }
            }
            return result;
        }

        /// <summary>
        /// 実行して問い合わせ
        /// </summary>
        public string Query(string commandText) {
            string jsons = string.Empty;
            using (SQLiteDataAdapter adp = new SQLiteDataAdapter(commandText, conn)) {
                DataTable dt = new DataTable();

                //SQL実行結果をdtに格納
                adp.Fill(dt);

                // The output always has the form {"rows":[...]}. An empty result gives
                // {"rows":[]}, because the loops never run and the last-index comparisons are
                // never reached.
                string root = "rows";
                int cols = dt.Columns.Count;
                int rows = dt.Rows.Count;

                string jsarray = "[";
                foreach (DataRow row in dt.Rows) {
                    jsarray += "{";
                    foreach (DataColumn col in dt.Columns) {
                        jsarray += "\"" + Escape(col.ColumnName) + "\":\"" + Escape(row[col].ToString()) + "\"";
                        // A comma is written after every column except the last one. The same rule
                        // is applied to rows below.
                        if (col != dt.Columns[cols - 1]) {
                            jsarray += ",";
                        }
                    }
                    jsarray += "}";
                    if (row != dt.Rows[rows - 1]) {
                        jsarray += ",";
                    }
                }
                jsarray += "]";

                jsons = "{\"" + root + "\":" + jsarray + "}";
            }

            return jsons;
        }

        /// <summary>
        /// JSON文字列のエスケープ
        /// </summary>
        private static string Escape(string text) {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text) {
                if (c == '"' || c == '\\') {
                    sb.Append('\\').Append(c);
                } else if (c < ' ') {
                    sb.Append("\\u").Append(((int)c).ToString("x4"));
                } else {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
