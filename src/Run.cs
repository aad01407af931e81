using System;
using System.Data;

namespace _telraVia
{
    /// <summary>
    /// Applies a task's rule table to one fetched page. Each row supplies name, regex, delregex,
    /// rmtags, entocn, discard_result, result and is_url.
    /// </summary>
    class Run
    {
        /// <summary>
        /// Every row is a field extracted from the whole page. Any failure is logged and gives an
        /// empty array.
        /// </summary>
        public static string[] runOneDimensional(string url, string encoding, DataTable dt, int time_out)
        {
            try
            {
                int dt_length = dt.Rows.Count;
                string one_data_arr = Web.get(url, encoding, time_out);

                string[,] preg_replace = new string[2, dt_length];
                string[] one_data_preg_array = new string[dt_length];
                for (int j = 0; j < dt_length; j++)
                {
                    one_data_preg_array[j] = Regex.get(one_data_arr, dt.Rows[j]["regex"].ToString(), dt.Rows[j]["delregex"].ToString(), int.Parse(dt.Rows[j]["rmtags"].ToString()), int.Parse(dt.Rows[j]["entocn"].ToString()), dt.Rows[j]["discard_result"].ToString());
                    // Rows are referred to as "[name]" placeholders inside result templates.
                    preg_replace[0, j] = "[" + dt.Rows[j]["name"].ToString() + "]";
                    //值更新
                    preg_replace[1, j] = one_data_preg_array[j];
                }
                //替换
                for (int l = 0; l < dt_length; l++)
                {
                    // Templates are filled only after all fields are extracted, so a template can
                    // refer to any row, earlier or later.
                    one_data_preg_array[l] = Regex.replace(dt.Rows[l]["result"].ToString(), preg_replace);
                    if (int.Parse(dt.Rows[l]["is_url"].ToString())==1)
                        one_data_preg_array[l] = Regex.url(url, one_data_preg_array[l]);
                }
                return one_data_preg_array;
            }
            catch(Exception e)
            {
                Basic.error("Run:runOneDimensional:" + e.ToString());
            }
            return new string[] { };
        }

        /// <summary>
        /// Row 0 cuts the list block, row 1 splits it into items, and rows 2 onward are per-item
        /// fields. Fewer than two rows throws and is logged.
        /// </summary>
        public static string[,] runTwoDimensional(string url, string encoding, DataTable dt, int time_out)
        {
            try
            {
                int k = 0;
                int j = dt.Rows.Count;
                string two_arr = Web.get(url, encoding, time_out);
                string preg_arr = Regex.get(two_arr, dt.Rows[0]["regex"].ToString(), dt.Rows[0]["delregex"].ToString(), int.Parse(dt.Rows[0]["rmtags"].ToString()), int.Parse(dt.Rows[0]["entocn"].ToString()), dt.Rows[0]["discard_result"].ToString());
                //获取每一个条目的HTML

                string[] one_arr = Regex.getes(preg_arr, dt.Rows[1]["regex"].ToString(), dt.Rows[1]["delregex"].ToString(), int.Parse(dt.Rows[1]["rmtags"].ToString()), int.Parse(dt.Rows[1]["entocn"].ToString()), dt.Rows[1]["discard_result"].ToString());
                //替换值初始化
                string[,] preg_replace = new string[2, j - 2];
                // One output row per item and one column per field row; discarded items are still
                // processed as "".
                string[,] one_data_two_arr = new string[one_arr.Length, j - 2];
                foreach (string one_one_arr in one_arr)
                {
                    for (int d = 0; d < j - 2; d++)
                    {
                        one_data_two_arr[k, d] = Regex.get(one_one_arr, dt.Rows[d + 2]["regex"].ToString(), dt.Rows[d + 2]["delregex"].ToString(), int.Parse(dt.Rows[d + 2]["rmtags"].ToString()), int.Parse(dt.Rows[d + 2]["entocn"].ToString()), dt.Rows[d + 2]["discard_result"].ToString());
                        //替换值拼接
                        preg_replace[0, d] = "[" + dt.Rows[d + 2]["name"].ToString() + "]";
                        // preg_replace is reused across items, but every column is overwritten
                        // before the templates are filled.
                        preg_replace[1, d] = one_data_two_arr[k, d];
                    }
                    //输出表达式替换
                    for (int l = 0; l < j - 2; l++)
                    {


                        one_data_two_arr[k, l] = Regex.replace(dt.Rows[l + 2]["result"].ToString(), preg_replace);
                        if (int.Parse(dt.Rows[l+2]["is_url"].ToString()) == 1)
                            one_data_two_arr[k, l] = Regex.url(url, one_data_two_arr[k, l]);
                    }
                    k++;
                }
                return one_data_two_arr;
            }
            catch(Exception e)
            {
                Basic.error("Run:runTwoDimensional:" + e.ToString());
            }
            return new string[0,0];
        }

        /// <summary>
        /// Same as the overload above, but skips pages whose content key equals the one passed in.
        /// </summary>
        public static string[,] runTwoDimensional(string url, string encoding, DataTable dt, long in_key_catalog_html, out long out_key_catalog_html, int time_out)
        {
            out_key_catalog_html = 0;
            try
            {
                int id_length = 0;
                int cfg_length = dt.Rows.Count;
                string catalog_html = Web.get(url, encoding, time_out);
                // The key is set before the comparison, so the caller gets the new key even when
                // nothing is returned.
                out_key_catalog_html =  Basic.getKey(catalog_html);

                // An unchanged page gives an empty result, which the caller cannot tell apart from
                // a failure or an empty list.
                if (out_key_catalog_html == in_key_catalog_html)
                    return new string[0, 0];

                string catalog_re_html = Regex.get(catalog_html, dt.Rows[0]["regex"].ToString(), dt.Rows[0]["delregex"].ToString(), int.Parse(dt.Rows[0]["rmtags"].ToString()), int.Parse(dt.Rows[0]["entocn"].ToString()), dt.Rows[0]["discard_result"].ToString());
                //获取每一个条目的HTML
  
                string[] id_re_html_array = Regex.getes(catalog_re_html, dt.Rows[1]["regex"].ToString(), dt.Rows[1]["delregex"].ToString(), int.Parse(dt.Rows[1]["rmtags"].ToString()), int.Parse(dt.Rows[1]["entocn"].ToString()), dt.Rows[1]["discard_result"].ToString());


                string[,] cfg_rp = new string[2, cfg_length - 2];
      
                // Columns follow the field rows from row 2 onward, so column d comes from row d +
                // 2.
                string[,] id_re_html_1array = new string[id_re_html_array.Length, cfg_length - 2];
                foreach (string id_re_html in id_re_html_array)
                {
                    for (int d = 0; d < cfg_length - 2; d++)
                    {
                        id_re_html_1array[id_length, d] = Regex.get(id_re_html, dt.Rows[d + 2]["regex"].ToString(), dt.Rows[d + 2]["delregex"].ToString(), int.Parse(dt.Rows[d + 2]["rmtags"].ToString()), int.Parse(dt.Rows[d + 2]["entocn"].ToString()), dt.Rows[d + 2]["discard_result"].ToString());

                        cfg_rp[0, d] = "[" + dt.Rows[d + 2]["name"].ToString() + "]";
                        cfg_rp[1, d] = id_re_html_1array[id_length, d];
                    }
                    //输出表达式替换
                    for (int l = 0; l < cfg_length - 2; l++)
                    {
                        // The templates may refer to any field of the same item.
                        id_re_html_1array[id_length, l] = Regex.replace(dt.Rows[l + 2]["result"].ToString(), cfg_rp);
                        if (int.Parse(dt.Rows[l+2]["is_url"].ToString()) == 1)
                            id_re_html_1array[id_length, l] = Regex.url(url, id_re_html_1array[id_length, l]);
                    }
                    id_length++;
                }
                return id_re_html_1array;
            }
            catch (Exception e)
            {
                Basic.error("Run:runTwoDimensional:" + e.ToString());
            }
            return new string[0, 0];
        }
    }
}
