/*
 * Wraps all MySQL access for the spider and web databases as static methods. Each method loads a
 * SQL template through getSql, fills its {placeholder} markers by plain string replacement, and
 * runs it through executeScalar, executeNonQuery or dataAdapter. Templates come from the sql
 * folder under MainForm.currentDirectory; the table prefixes are substituted, line breaks are
 * removed, and known templates are cached in the shared sqles array. Every run opens its own
 * connection, chosen by a database name, and closes it before returning. Failures are logged
 * through Basic.error and turned into 0, false, an empty DataTable or an empty string, so callers
 * must test those values.
 */
using System;
using System.Configuration;
using System.Data;

using MySql.Data.MySqlClient;

namespace _telraVia
{
    /// <summary>
    /// All members are static and share the cached templates and the settings read below, so no
    /// member needs an instance.
    /// </summary>
    class Mysql
    {
        //评分表数量
        static int scoreSheet = int.Parse(ConfigurationSettings.AppSettings.Get("scoreSheet").ToString());

        //表前缀
        static string webTablePrefix = ConfigurationSettings.AppSettings.Get("webTablePrefix").ToString();
        /// <summary>
        /// Both prefixes replace {webTablePrefix} and {spiderTablePrefix} in every template and in
        /// imported scripts, so one set of SQL files serves installs with different table names.
        /// </summary>
        static string spiderTablePrefix = ConfigurationSettings.AppSettings.Get("spiderTablePrefix").ToString();

        /// <summary>
        /// mySqlConnection uses the first string only for the name "web"; any other name gets the
        /// spider one.
        /// </summary>
        static string webConnectionString = ConfigurationSettings.AppSettings.Get("webConnectionString").ToString();
        static string spiderConnnectionString = ConfigurationSettings.AppSettings.Get("spiderConnnectionString").ToString();

        //SQL 语句
        static string[] sqles = new string[30];

        //得到SQL语句文件ID
        static int getSqlI(string name)
        {
            // -1 marks a name with no cache slot, and getSql then reads that template from disk on
            // every call.
            int c = -1;
            try
            {
                // Each index must be unique and below the 30 entries of sqles; a repeated index
                // would make two names share one cached template.
                switch (name)
                {
                    case "spider_add_new_task": c = 0; break;
                    case "spider_get_spider_data_novel": c = 1; break;
                    case "spider_add_spider_data_novel": c = 2; break;
                    case "spider_add_spider_data_chapter": c = 3; break;

                    case "web_add_novel_is_exists": c = 4; break;
                    case "web_add_novel": c = 5; break;
                    case "web_create_table_chapter": c = 6; break;

                    case "web_add_chapter": c = 7; break;
                    case "web_add_chapter_mod_novel": c = 8; break;

                    case "spider_mod_spider": c = 9; break;
                    case "spider_mod_spider_rule": c = 10; break;

                    case "spider_mod_spider_data_novel": c = 11; break;
                    case "spider_mod_spider_data_novel_no_release": c = 12; break;
                    case "spider_mod_spider_data_novel_is_release": c = 13; break;
                    case "spider_mod_spider_data_chapter": c = 14; break;

                    case "spider_del_spider": c = 15; break;

                    case "spider_get_spider": c = 16; break;
                    case "spider_get_spider_one": c = 17; break;
                    case "spider_get_spider_rule": c = 18; break;
                    case "spider_get_spider_data_novel_no_release": c = 19; break;
                    case "spider_get_spider_data_chapter_no_release": c = 20; break;
                }
            }
            catch
            {
            }

            return c;
        }

        //得到SQL语句
        static string getSql(string name)
        {
            int i = getSqlI(name);
            string sql = "";

            try
            {
                if (i == -1)
                {
                    string d = MainForm.currentDirectory + @"\sql\";
                    sql = System.IO.File.ReadAllText(d + name + ".sql");
                    sql = sql.Replace("{webTablePrefix}", webTablePrefix);
                    sql = sql.Replace("{spiderTablePrefix}", spiderTablePrefix);

                    // Line breaks are deleted, not turned into spaces, so each template line must
                    // end with a space or other separator; "where a=1" followed by a line "and
                    // b=2" would become "where a=1and b=2".
                    sql = sql.Replace("\n", "");
                    sql = sql.Replace("\r", "");

                    sqles[i] = sql;
                }
                else
                {
                    // The first request for a known name loads and stores the template; later
                    // calls return the stored text, so edits to a .sql file only take effect after
                    // a restart.
                    if (sqles[i] == "" || sqles[i] == null)
                    {
                        // If the file is missing, ReadAllText throws, the error is logged and the
                        // empty string is returned, so the later statement fails in the executor
                        // and is logged there.
                        string d = MainForm.currentDirectory + @"\sql\";
                        sql = System.IO.File.ReadAllText(d + name + ".sql");
                        sql = sql.Replace("{webTablePrefix}", webTablePrefix);
                        sql = sql.Replace("{spiderTablePrefix}", spiderTablePrefix);

                        sql = sql.Replace("\n", "");
                        sql = sql.Replace("\r", "");

                        sqles[i] = sql;
                    }
                    else
                    {
                        sql = sqles[i];
                    }
                }
            }
            catch (Exception er)
            {
                Basic.error("Mysql:getSql:" + er.ToString());
            }

            return sql;
        }

        /// <summary>
        /// Runs sql and turns the first column of the first row into an int, with 0 when no row
        /// comes back. Any error is logged and also gives 0, so callers cannot tell a real 0 from a
        /// failure.
        /// </summary>
        static int executeScalar(string database, string sql)
        {
            int num = 0;

            MySqlConnection mySqlConnection = null;
            MySqlCommand mySqlCommand = null;
            try
            {
                mySqlConnection = Mysql.mySqlConnection(database);
                mySqlCommand = new MySqlCommand();
                mySqlCommand.Connection = mySqlConnection;
                mySqlCommand.CommandText = sql;

                object obj = mySqlCommand.ExecuteScalar();
                if (obj == null)
                {
                    num = 0;
                }
                else
                {
                    // A NULL column prints as an empty string, and a value like 2.5 or one beyond
                    // int range makes int.Parse throw. All of these end in the catch with 0.
                    num = int.Parse(obj.ToString());
                }
            }
            catch (Exception er)
            {
                Basic.error("Mysql:executeScalar:" + database + ":" + sql + ":" + er.ToString());
            }
            finally
            {
                // Runs on success and failure alike. The connection is never null here, because
                // mySqlConnection hands back an unopened one when opening fails.
                mySqlCommand.Dispose();
                mySqlConnection.Close();
                mySqlConnection.Dispose();
            }

            return num;
        }

        // false when the statement failed
        static bool executeNonQuery(string database, string sql)
        {
            MySqlConnection mySqlConnection = null;
            MySqlCommand mySqlCommand = null;
            try
            {
                mySqlConnection = Mysql.mySqlConnection(database);
                mySqlCommand = new MySqlCommand();
                mySqlCommand.Connection = mySqlConnection;
                mySqlCommand.CommandText = sql;
                mySqlCommand.ExecuteNonQuery();
            }
            catch (Exception er)
            {
                Basic.error("Mysql:executeNonQuery:" + database + ":" + sql + ":" + er.ToString());
                // The finally block still closes and disposes the connection before this false
                // reaches the caller.
                return false;
            }
            finally
            {
                mySqlCommand.Dispose();
                mySqlConnection.Close();
                mySqlConnection.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Fills a DataSet from sql and returns its first table; when sql holds several statements,
        /// that is the first result set. On error, or when sql returns no result set so Tables[0]
        /// fails, the result is an empty DataTable with no columns, and reading a column from it
        /// throws.
        /// </summary>
        static DataTable dataAdapter(string database, string sql)
        {
            MySqlConnection mySqlConnection = null;
            MySqlDataAdapter mySqlDataAdapter = null;
            DataSet dataSet = new DataSet();

            DataTable dataTable = new DataTable();
            try
            {
                mySqlConnection = Mysql.mySqlConnection("spider");
                mySqlDataAdapter = new MySqlDataAdapter(sql, mySqlConnection);
                mySqlDataAdapter.Fill(dataSet);
                dataTable = dataSet.Tables[0];
            }
            catch (Exception er)
            {
                Basic.error("Mysql:dataAdapter:" + database + ":" + sql + ":" + er.ToString());
            }
            finally
            {
                dataSet.Dispose();
                mySqlDataAdapter.Dispose();
                mySqlConnection.Close();
                mySqlConnection.Dispose();
            }

            return dataTable;
        }

        /// <summary>
        /// Opens and returns a new connection that the caller must close. On failure the error is
        /// logged and an unopened connection with no connection string is returned, so the caller's
        /// command fails inside the caller's own catch.
        /// </summary>
        static MySqlConnection mySqlConnection(string database)
        {
            try
            {
                string connectionString = database == "web" ? webConnectionString : spiderConnnectionString;
                MySqlConnection mySqlConnection = new MySqlConnection(connectionString);
                mySqlConnection.Open();
                return mySqlConnection;
            }
            catch (Exception er)
            {
                Basic.error("Mysql:mySqlConnection:" + er.ToString());
                return new MySqlConnection();
            }
        }

        /// <summary>
        /// Inserts a task named name and returns the integer that the template's query yields, or 0
        /// on any failure.
        /// </summary>
        public static int spiderAddNewTask(string name, int is_first, int website_id)
        {
            try
            {
                string sql = getSql("spider_add_new_task");
                // Backslashes are doubled before quotes are escaped, so the backslash added for a
                // quote is not doubled again. O'Brien\ becomes O\'Brien\\, which MySQL reads back
                // as the original text inside single quotes. The same pair of Replace calls guards
                // every text value below.
                sql = sql.Replace("{name}", name.Replace("\\", "\\\\").Replace("'", "\\'"));
                sql = sql.Replace("{is_first}", is_first.ToString());
                sql = sql.Replace("{website_id}", website_id.ToString());
                return executeScalar("spider", sql);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Looks up the stored novel for this key. -1 means no row exists; 0 means the stored
        /// chapter_url equals chapter_url, so nothing changed; any other value is the row id, with
        /// key_catalog set from that row. Errors also give 0, and key_catalog stays 0 unless a
        /// changed novel is found.
        /// </summary>
        public static int spiderGetSpiderDataNovel(int config_id, long key_name_author, string chapter_url, out long key_catalog)
        {
            key_catalog = 0;
            try
            {
                string sql;
                DataTable dataTable;

                sql = getSql("spider_get_spider_data_novel");
                sql = sql.Replace("{config_id}", config_id.ToString());
                sql = sql.Replace("{key_name_author}", key_name_author.ToString());
                dataTable = dataAdapter("spider", sql);
                if (dataTable.Rows.Count == 0) return -1;
                // Only the first row is compared, and the string comparison is exact and
                // case-sensitive.
                if (dataTable.Rows[0]["chapter_url"].ToString() == chapter_url) return 0;
                key_catalog = long.Parse(dataTable.Rows[0]["key_catalog"].ToString());
                return int.Parse(dataTable.Rows[0]["id"].ToString());
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// resultes must hold at least seven entries in the order key, name, author, chapter,
        /// frontcover, introduction, cat_id. Fewer entries throw and give 0.
        /// </summary>
        public static int spiderAddSpiderDataNovel(int config_id, string[] resultes)
        {
            try
            {
                string sql;
                sql = getSql("spider_add_spider_data_novel");
                sql = sql.Replace("{config_id}", config_id.ToString());
                // The key and cat_id go in without escaping, so they must already be plain values
                // such as numbers.
                sql = sql.Replace("{key_name_author}", resultes[0]);
                sql = sql.Replace("{name}", resultes[1].Replace("\\", "\\\\").Replace("'", "\\'"));
                sql = sql.Replace("{author}", resultes[2].Replace("\\", "\\\\").Replace("'", "\\'"));
                sql = sql.Replace("{chapter}", resultes[3].Replace("\\", "\\\\").Replace("'", "\\'"));
                sql = sql.Replace("{frontcover}", resultes[4].Replace("\\", "\\\\").Replace("'", "\\'"));
                sql = sql.Replace("{introduction}", resultes[5].Replace("\\", "\\\\").Replace("'", "\\'"));
                sql = sql.Replace("{cat_id}", resultes[6]);
                return executeScalar("spider", sql);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Stores one chapter of novel_id for configuration config_id and returns the template's
        /// integer result, or 0 on failure.
        /// </summary>
        public static int spiderAddSpiderDataChapter(int config_id, int novel_id, string chapter, string chapter_url)
        {
            try
            {
                string sql;
                sql = getSql("spider_add_spider_data_chapter");
                sql = sql.Replace("{config_id}", config_id.ToString());
                // The novel's last digit picks one of ten chapter tables: novel 37 goes to table 7
                // and novel 40 to table 0, matching the suffixes 0 to 9 that spiderExportSpider
                // creates for each configuration.
                sql = sql.Replace("{table_id}", (novel_id % 10).ToString());
                sql = sql.Replace("{key_novel_id_chapter_chapter_url}", Basic.getKey(novel_id.ToString() + "_" + chapter + "_" + chapter_url).ToString());
                sql = sql.Replace("{novel_id}", novel_id.ToString());
                sql = sql.Replace("{chapter}", chapter.Replace("\\", "\\\\").Replace("'", "\\'"));
                sql = sql.Replace("{chapter_url}", chapter_url.Replace("\\", "\\\\").Replace("'", "\\'"));
                return executeScalar("spider", sql);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the integer the existence query yields for key_name_author. Failures also give
        /// 0, so 0 covers both cases.
        /// </summary>
        public static int webAddNovelIsExists(string key_name_author)
        {
            try
            {
                string sql = getSql("web_add_novel_is_exists");
                sql = sql.Replace("{key_name_author}", key_name_author);
                return executeScalar("web", sql);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Inserts a novel into the web database and returns the id the template yields, or 0 on
        /// failure.
        /// </summary>
        public static int webAddNovel(string key_name_author, string name, string author, string chapter,
            string frontcover, string introduction, string cat_id)
        {
            try
            {
                int newId = 0;
                string sql;
                sql = getSql("web_add_novel");
                sql = sql.Replace("{key_name_author}", key_name_author);
                sql = sql.Replace("{name}", name.Replace("\\", "\\\\").Replace("'", "\\'"));
                sql = sql.Replace("{author}", author.Replace("\\", "\\\\").Replace("'", "\\'"));
                sql = sql.Replace("{chapter}", chapter.Replace("\\", "\\\\").Replace("'", "\\'"));
                sql = sql.Replace("{frontcover}", frontcover.Replace("\\", "\\\\").Replace("'", "\\'"));
                sql = sql.Replace("{introduction}", introduction.Replace("\\", "\\\\").Replace("'", "\\'"));
                sql = sql.Replace("{cat_id}", cat_id);
                sql = sql.Replace("{insert_time}", Basic.getTime().ToString());
                newId = executeScalar("web", sql);

                // Whenever the new id is a multiple of scoreSheet, the chapter table for the next
                // block is created. With scoreSheet 1000, id 3000 creates table 3, which
                // webAddChapter uses for novels 3000 to 3999. The create result is not checked, so
                // the id is returned either way.
                if (newId % scoreSheet == 0)
                {
                    sql = getSql("web_create_table_chapter");
                    sql = sql.Replace("{table_id}", (newId / scoreSheet).ToString());
                    executeNonQuery("web", sql);
                }

                return newId;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// novel_id must be a decimal integer string because it is parsed for the table number; a
        /// non-numeric value throws before any insert and gives 0.
        /// </summary>
        public static int webAddChapter(string key_novel_id_chapter_chapter_url, string novel_id, string website_id,
            string chapter, string chapter_url, string is_first, int is_volume, int is_novel_update)
        {
            try
            {
                string sql;
                int newId;
                string chapterText = chapter.Replace("\\", "\\\\").Replace("'", "\\'");
                string chapterUrlText = chapter_url.Replace("\\", "\\\\").Replace("'", "\\'");
                sql = getSql("web_add_chapter");
                sql = sql.Replace("{key_novel_id_chapter_chapter_url}", key_novel_id_chapter_chapter_url);
                sql = sql.Replace("{novel_id}", novel_id);
                sql = sql.Replace("{website_id}", website_id);
                sql = sql.Replace("{chapter}", chapterText);
                sql = sql.Replace("{chapter_url}", chapterUrlText);
                sql = sql.Replace("{is_first}", is_first);
                sql = sql.Replace("{is_volume}", is_volume.ToString());
                sql = sql.Replace("{insert_time}", Basic.getTime().ToString());
                // Integer division maps novel 3456 with scoreSheet 1000 to table 3, the table
                // webAddNovel created when it issued id 3000.
                sql = sql.Replace("{table_id}", (int.Parse(novel_id) / scoreSheet).ToString());
                newId = executeScalar("web", sql);

                // The novel row is changed only when the chapter insert returned a nonzero result
                // and the caller passed is_novel_update 1.
                if (newId != 0 && is_novel_update == 1)
                {
                    sql = getSql("web_add_chapter_mod_novel");
                    if (is_first == "0")
                    {
                        sql = sql.Replace("{chapter}", chapterText);
                        // When is_first is "0", the bare word chapter_first is substituted instead
                        // of a quoted string, so SQL reads it as a column reference, not as text.
                        sql = sql.Replace("{chapter_first}", "chapter_first");
                        sql = sql.Replace("{chapter_is_first}", "0");
                        sql = sql.Replace("{chapter_insert_time}", Basic.getTime().ToString());
                        sql = sql.Replace("{id}", novel_id);
                    }
                    else
                    {
                        sql = sql.Replace("{chapter}", chapterText);
                        // Otherwise the escaped chapter title, wrapped in quotes, becomes a text
                        // value and chapter_is_first becomes 1.
                        sql = sql.Replace("{chapter_first}", "'" + chapterText + "'");
                        sql = sql.Replace("{chapter_is_first}", "1");
                        sql = sql.Replace("{chapter_insert_time}", Basic.getTime().ToString());
                        sql = sql.Replace("{id}", novel_id);
                    }
                    executeNonQuery("web", sql);
                }

                return newId;
            }
            catch
            {
                return 0;
            }
        }



        /// <summary>
        /// Copies the settings in row 0 of dataTable onto configuration config_id, with interval,
        /// cat and url passed separately. dataTable needs at least one row and every column named
        /// here, or the call returns false.
        /// </summary>
        public static bool spiderModSpider(int config_id, DataTable dataTable, string interval, string cat, string url)
        {
            try
            {
                string sql;
                sql = getSql("spider_mod_spider");
                sql = sql.Replace("{config_id}", config_id.ToString());
                sql = sql.Replace("{name}", dataTable.Rows[0]["name"].ToString().Replace("\\", "\\\\").Replace("'", "\\'"));
                sql = sql.Replace("{is_first}", dataTable.Rows[0]["is_first"].ToString());

                sql = sql.Replace("{time_out}", dataTable.Rows[0]["time_out"].ToString());
                sql = sql.Replace("{encoding_list}", dataTable.Rows[0]["encoding_list"].ToString());
                sql = sql.Replace("{encoding_introduction}", dataTable.Rows[0]["encoding_introduction"].ToString());
                sql = sql.Replace("{encoding_catalog}", dataTable.Rows[0]["encoding_catalog"].ToString());
                sql = sql.Replace("{is_cache_catalog}", dataTable.Rows[0]["is_cache_catalog"].ToString());
                sql = sql.Replace("{release_is_exists}", dataTable.Rows[0]["release_is_exists"].ToString());
                sql = sql.Replace("{release_over_url}", dataTable.Rows[0]["release_over_url"].ToString());
                sql = sql.Replace("{website_id}", dataTable.Rows[0]["website_id"].ToString());
                sql = sql.Replace("{interval}", interval);
                sql = sql.Replace("{cat}", cat.Replace("\\", "\\\\").Replace("'", "\\'"));
                sql = sql.Replace("{url}", url.Replace("\\", "\\\\").Replace("'", "\\'"));
                return executeNonQuery("spider", sql);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Updates each rule row of dataTable by its id. Returns true only if every update
        /// succeeded, and an empty table returns true without running anything.
        /// </summary>
        public static bool spiderModSpiderRule(DataTable dataTable)
        {
            try
            {
                bool saved = true;
                string sqls = "";
                string sqlm = getSql("spider_mod_spider_rule");

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Each pass starts from the untouched template, so placeholders filled for one
                    // row do not carry over to the next.
                    sqls = sqlm;
                    sqls = sqls.Replace("{id}", dataTable.Rows[i]["id"].ToString());
                    sqls = sqls.Replace("{name}", dataTable.Rows[i]["name"].ToString().Replace("\\", "\\\\").Replace("'", "\\'"));
                    sqls = sqls.Replace("{regex}", dataTable.Rows[i]["regex"].ToString().Replace("\\", "\\\\").Replace("'", "\\'"));
                    sqls = sqls.Replace("{delregex}", dataTable.Rows[i]["delregex"].ToString().Replace("\\", "\\\\").Replace("'", "\\'"));
                    sqls = sqls.Replace("{rmtags}", dataTable.Rows[i]["rmtags"].ToString());
                    sqls = sqls.Replace("{entocn}", dataTable.Rows[i]["entocn"].ToString());
                    sqls = sqls.Replace("{is_url}", dataTable.Rows[i]["is_url"].ToString());
                    sqls = sqls.Replace("{result}", dataTable.Rows[i]["result"].ToString().Replace("\\", "\\\\").Replace("'", "\\'"));
                    sqls = sqls.Replace("{discard_url}", dataTable.Rows[i]["discard_url"].ToString().Replace("\\", "\\\\").Replace("'", "\\'"));
                    sqls = sqls.Replace("{discard_result}", dataTable.Rows[i]["discard_result"].ToString().Replace("\\", "\\\\").Replace("'", "\\'"));
                    // executeNonQuery sits before the && so it always runs; a failed row still
                    // lets the remaining rows be saved.
                    saved = executeNonQuery("spider", sqls) && saved;
                }
                return saved;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Stores the latest chapter and key_catalog for the novel of configuration config_id.
        /// Failures are logged by executeNonQuery and otherwise ignored.
        /// </summary>
        public static void spiderModSpiderDataNovel(int config_id, int novel_id, string chapter, string chapter_url, long key_catalog)
        {
            try
            {
                string sql;
                sql = getSql("spider_mod_spider_data_novel");
                sql = sql.Replace("{config_id}", config_id.ToString());
                sql = sql.Replace("{novel_id}", novel_id.ToString());
                sql = sql.Replace("{chapter}", chapter.Replace("\\", "\\\\").Replace("'", "\\'"));
                sql = sql.Replace("{chapter_url}", chapter_url.Replace("\\", "\\\\").Replace("'", "\\'"));
                sql = sql.Replace("{key_catalog}", key_catalog.ToString());
                executeNonQuery("spider", sql);
            }
            catch
            {
            }
        }

        /// <summary>
        /// id goes in as given, without escaping, so it must already be a plain number. The caller
        /// is not told whether the update worked.
        /// </summary>
        public static void spiderModSpiderDataNovelNoRelease(int config_id, string id)
        {
            try
            {
                string sql;
                sql = getSql("spider_mod_spider_data_novel_no_release");
                sql = sql.Replace("{config_id}", config_id.ToString());
                sql = sql.Replace("{id}", id);
                executeNonQuery("spider", sql);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes return_novel_id together with config_id and id into the release template. As with
        /// the other void updates, nothing is reported back.
        /// </summary>
        public static void spiderModSpiderDataNovelIsRelease(int config_id, string id, int return_novel_id)
        {
            try
            {
                string sql;
                sql = getSql("spider_mod_spider_data_novel_is_release");
                sql = sql.Replace("{config_id}", config_id.ToString());
                sql = sql.Replace("{id}", id);
                sql = sql.Replace("{return_novel_id}", return_novel_id.ToString());
                executeNonQuery("spider", sql);
            }
            catch
            {
            }
        }

        /// <summary>
        /// table_id and id go in as given, without escaping, so both must be plain numbers.
        /// </summary>
        public static void spiderModSpiderDataChapter(int config_id, string table_id, string id)
        {
            try
            {
                string sql;
                sql = getSql("spider_mod_spider_data_chapter");
                sql = sql.Replace("{config_id}", config_id.ToString());
                sql = sql.Replace("{table_id}", table_id);
                sql = sql.Replace("{id}", id);
                executeNonQuery("spider", sql);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs the delete template for config_id; nothing tells the caller whether it worked.
        /// </summary>
        public static void spiderDelSpider(int config_id)
        {
            try
            {
                string sql;
                sql = getSql("spider_del_spider");
                sql = sql.Replace("{config_id}", config_id.ToString());
                executeNonQuery("spider", sql);
            }
            catch
            {
            }
        }

        /// <summary>
        /// is_first 2 removes the filter and lists every configuration. Any other value keeps only
        /// matching rows; for example, 0 gives "where is_first=0".
        /// </summary>
        public static DataTable spiderGetSpider(int is_first)
        {
            try
            {
                string sql;
                sql = getSql("spider_get_spider");
                if (is_first == 2)
                    sql = sql.Replace("{where}", "");
                else
                    sql = sql.Replace("{where}", "where is_first=" + is_first.ToString() + "");

                return dataAdapter("spider", sql);
            }
            catch
            {
                return new DataTable();
            }
        }

        /// <summary>
        /// An unknown id gives a table with columns but no rows; a failure gives a table with
        /// neither.
        /// </summary>
        public static DataTable spiderGetSpiderOne(int id)
        {
            try
            {
                string sql;
                sql = getSql("spider_get_spider_one");
                sql = sql.Replace("{id}", id.ToString());

                return dataAdapter("spider", sql);
            }
            catch
            {
                return new DataTable();
            }
        }

        /// <summary>
        /// page names the rule group, and spiderExportSpider uses list, introduction and catalog.
        /// page goes in without escaping.
        /// </summary>
        public static DataTable spiderGetSpiderRule(int config_id, string page)
        {
            try
            {
                string sql;
                sql = getSql("spider_get_spider_rule");
                sql = sql.Replace("{page}", page);
                sql = sql.Replace("{config_id}", config_id.ToString());

                return dataAdapter("spider", sql);
            }
            catch
            {
                return new DataTable();
            }
        }

        /// <summary>
        /// Returns the rows the no-release novel template selects for config_id, or an empty
        /// DataTable on failure.
        /// </summary>
        public static DataTable spiderGetSpiderDataNovelNoRelease(int config_id)
        {
            try
            {
                string sql;
                sql = getSql("spider_get_spider_data_novel_no_release");
                sql = sql.Replace("{config_id}", config_id.ToString());

                return dataAdapter("spider", sql);
            }
            catch
            {
                return new DataTable();
            }
        }

        /// <summary>
        /// Same pattern as the novel query above, but for the chapter template.
        /// </summary>
        public static DataTable spiderGetSpiderDataChapterNoRelease(int config_id)
        {
            try
            {
                string sql;
                sql = getSql("spider_get_spider_data_chapter_no_release");
                sql = sql.Replace("{config_id}", config_id.ToString());

                return dataAdapter("spider", sql);
            }
            catch
            {
                return new DataTable();
            }
        }

        /// <summary>
        /// Runs a script such as the one spiderExportSpider builds, after filling in this install's
        /// prefixes, so an export made under one prefix loads under another. All statements go in
        /// one command, and the returned table is the first result set, which for an exported
        /// script is its final select of the new configuration.
        /// </summary>
        public static DataTable spiderImportInSpider(string sql)
        {
            try
            {
                sql = sql.Replace("{webTablePrefix}", webTablePrefix);
                sql = sql.Replace("{spiderTablePrefix}", spiderTablePrefix);
                return dataAdapter("spider", sql);
            }
            catch
            {
                return new DataTable();
            }
        }

        /// <summary>
        /// Builds, without running it, a MySQL script that recreates configuration config_id with
        /// all its list, introduction and catalog rules and empty data tables, for loading through
        /// spiderImportInSpider. {spiderTablePrefix} is left in the text so the importing side
        /// fills in its own prefix. Any failure, such as an id with no row 0, returns the empty
        /// string.
        /// </summary>
        public static string spiderExportSpider(int config_id)
        {
            try
            {
                string sql;
                DataTable dataTable;
                DataTable dataTableList;
                DataTable dataTableIntroduction;
                DataTable dataTableCatalog;
                dataTable = Mysql.spiderGetSpiderOne(config_id);
                dataTableList = Mysql.spiderGetSpiderRule(config_id, "list");
                dataTableIntroduction = Mysql.spiderGetSpiderRule(config_id, "introduction");
                dataTableCatalog = Mysql.spiderGetSpiderRule(config_id, "catalog");

                // Resets the session's last insert id, so if the insert ignore below skips a
                // duplicate, @config_id becomes 0 instead of an id from an earlier insert.
                sql = @"set last_insert_id=0;
";
                sql += @"insert ignore into {spiderTablePrefix}spider(`name`,time_out,encoding_list,encoding_introduction,encoding_catalog,is_cache_catalog,release_is_exists,release_over_url,website_id,is_first,url,cat,`interval`)";

                // Text columns are quoted, while time_out, is_cache_catalog, release_is_exists,
                // website_id and is_first are written bare, so those must hold numbers for the
                // script to parse.
                sql += " values('" + dataTable.Rows[0]["name"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "'"
+ "," + dataTable.Rows[0]["time_out"].ToString()
+ ",'" + dataTable.Rows[0]["encoding_list"].ToString() + "'"
+ ",'" + dataTable.Rows[0]["encoding_introduction"].ToString() + "'"
+ ",'" + dataTable.Rows[0]["encoding_catalog"].ToString() + "'"
+ "," + dataTable.Rows[0]["is_cache_catalog"].ToString()
+ "," + dataTable.Rows[0]["release_is_exists"].ToString()
+ ",'" + dataTable.Rows[0]["release_over_url"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "'"
+ "," + dataTable.Rows[0]["website_id"].ToString()
+ "," + dataTable.Rows[0]["is_first"].ToString()
+ ",'" + dataTable.Rows[0]["url"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "'"
+ ",'" + dataTable.Rows[0]["cat"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "'"
+ ",'" + dataTable.Rows[0]["interval"].ToString() + "');\n";
                // @config_id carries the new id into every rule insert and table name below. The
                // source id is never written, so the copy always gets a fresh id.
                sql += "set @config_id=last_insert_id();\n";

                int i;
                // The three loops write the same rule insert, one per row of the list,
                // introduction and catalog groups, and keep each row's own page value.
                for (i = 0; i < dataTableList.Rows.Count; i++)
                {
                    sql += "insert ignore into {spiderTablePrefix}spider_rule(config_id,page,`name`,regex,delregex,rmtags,entocn,is_url,result,discard_url,discard_result) values(";
                    sql += "@config_id,";
                    sql += "'" + dataTableList.Rows[i]["page"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "',";
                    sql += "'" + dataTableList.Rows[i]["name"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "',";
                    sql += "'" + dataTableList.Rows[i]["regex"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "',";
                    sql += "'" + dataTableList.Rows[i]["delregex"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "',";
                    sql += dataTableList.Rows[i]["rmtags"].ToString() + ",";
                    sql += dataTableList.Rows[i]["entocn"].ToString() + ",";
                    sql += dataTableList.Rows[i]["is_url"].ToString() + ",";
                    sql += "'" + dataTableList.Rows[i]["result"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "',";
                    sql += "'" + dataTableList.Rows[i]["discard_url"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "',";
                    sql += "'" + dataTableList.Rows[i]["discard_result"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "'";
                    sql += @");
";
                }

                for (i = 0; i < dataTableIntroduction.Rows.Count; i++)
                {
                    sql += "insert ignore into {spiderTablePrefix}spider_rule(config_id,page,`name`,regex,delregex,rmtags,entocn,is_url,result,discard_url,discard_result) values(";
                    sql += "@config_id,";
                    sql += "'" + dataTableIntroduction.Rows[i]["page"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "',";
                    sql += "'" + dataTableIntroduction.Rows[i]["name"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "',";
                    sql += "'" + dataTableIntroduction.Rows[i]["regex"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "',";
                    sql += "'" + dataTableIntroduction.Rows[i]["delregex"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "',";
                    sql += dataTableIntroduction.Rows[i]["rmtags"].ToString() + ",";
                    sql += dataTableIntroduction.Rows[i]["entocn"].ToString() + ",";
                    sql += dataTableIntroduction.Rows[i]["is_url"].ToString() + ",";
                    sql += "'" + dataTableIntroduction.Rows[i]["result"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "',";
                    sql += "'" + dataTableIntroduction.Rows[i]["discard_url"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "',";
                    sql += "'" + dataTableIntroduction.Rows[i]["discard_result"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "'";
                    sql += @");
";
                }

                for (i = 0; i < dataTableCatalog.Rows.Count; i++)
                {
                    sql += "insert ignore into {spiderTablePrefix}spider_rule(config_id,page,`name`,regex,delregex,rmtags,entocn,is_url,result,discard_url,discard_result) values(";
                    sql += "@config_id,";
                    sql += "'" + dataTableCatalog.Rows[i]["page"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "',";
                    sql += "'" + dataTableCatalog.Rows[i]["name"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "',";
                    sql += "'" + dataTableCatalog.Rows[i]["regex"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "',";
                    sql += "'" + dataTableCatalog.Rows[i]["delregex"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "',";
                    sql += dataTableCatalog.Rows[i]["rmtags"].ToString() + ",";
                    sql += dataTableCatalog.Rows[i]["entocn"].ToString() + ",";
                    sql += dataTableCatalog.Rows[i]["is_url"].ToString() + ",";
                    sql += "'" + dataTableCatalog.Rows[i]["result"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "',";
                    sql += "'" + dataTableCatalog.Rows[i]["discard_url"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "',";
                    sql += "'" + dataTableCatalog.Rows[i]["discard_result"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "'";
                    sql += @");
";
                }

                // A table name cannot be taken from a variable directly, so the create statement
                // is built into @sql and run with prepare and execute. With new id 12, this
                // creates spider_data_novel_12 from the default table, both carrying the prefix.
                sql += "set @sql=concat('create table {spiderTablePrefix}spider_data_novel_', @config_id,' like {spiderTablePrefix}spider_data_novel_default');";
                sql += @"prepare s from @sql;
execute s;
";
                // Makes ten chapter tables with suffixes 0 to 9, one for each value of novel_id %
                // 10 used by spiderAddSpiderDataChapter; with id 12 the last one is
                // spider_data_chapter_12_9.
                for (i = 0; i < 10; i++)
                {
                    sql += "set @sql=concat('create table {spiderTablePrefix}spider_data_chapter_', @config_id,'_" + i.ToString() + " like {spiderTablePrefix}spider_data_chapter_default');";
                    sql += @"prepare s from @sql;
execute s;
";
                }

                // The script ends with its only select, so an import returns this single row
                // describing the new configuration.
                sql += "select id,name,is_first from {spiderTablePrefix}spider where id=@config_id;";

                return sql;
            }
            catch
            {
                return "";
            }
        }

	}
}
