/*
 * Runs a table of extraction rules against one fetched page. Each DataTable row is a rule with
 * regex, delregex, rmtags, entocn, discard_result, name, result and is_url columns. Values are
 * first extracted with Regex.get or getes. Each rule's result template is then filled from all of
 * them through "[name]" placeholders, and results flagged is_url are made absolute against the
 * page url. Exceptions are logged through Basic.error and give an empty array.
 */
using System;
using System.Data;

namespace _telraVia
{
    class Run
    {
        /// <summary>
        /// Returns one value per rule. Two passes are needed because a template may use a rule
        /// listed after it, so all placeholders are collected before any template is filled.
        /// Example: rules title → "A" and author → "B", with result "[title] by [author]" on the
        /// first rule, give "A by B".
        /// </summary>
        public static string[] runOneDimensional(string url, string encoding, DataTable dt, int time_out)
        {
            try
            {
                int rule_count = dt.Rows.Count;
                string html = Web.get(url, encoding, time_out);

                string[,] replacements = new string[2, rule_count];
                string[] values = new string[rule_count];
                for (int j = 0; j < rule_count; j++)
                {
                    values[j] = Regex.get(html, dt.Rows[j]["regex"].ToString(), dt.Rows[j]["delregex"].ToString(), int.Parse(dt.Rows[j]["rmtags"].ToString()), int.Parse(dt.Rows[j]["entocn"].ToString()), dt.Rows[j]["discard_result"].ToString());
                    replacements[0, j] = "[" + dt.Rows[j]["name"].ToString() + "]";
                    //值更新
                    replacements[1, j] = values[j];
                }
                //替换
                for (int l = 0; l < rule_count; l++)
                {
                    // Output comes from the result column, so a rule with an empty template yields
                    // an empty value even if its regex matched.
                    values[l] = Regex.replace(dt.Rows[l]["result"].ToString(), replacements);
                    if (int.Parse(dt.Rows[l]["is_url"].ToString())==1)
                        values[l] = Regex.url(url, values[l]);
                }
                return values;
            }
            catch(Exception e)
            {
                Basic.error("Run:runOneDimensional:" + e.ToString());
            }
            return new string[] { };
        }

        /// <summary>
        /// Row 0 cuts out the block that holds the list. Row 1 collects each item in it as a whole
        /// match, and rows 2 and up are field rules run on every item. The result has one row per
        /// item and one column per field rule. A table with fewer than two rules throws and gives
        /// an empty array.
        /// </summary>
        public static string[,] runTwoDimensional(string url, string encoding, DataTable dt, int time_out)
        {
            try
            {
                int row = 0;
                int rule_count = dt.Rows.Count;
                string html = Web.get(url, encoding, time_out);
                string block_html = Regex.get(html, dt.Rows[0]["regex"].ToString(), dt.Rows[0]["delregex"].ToString(), int.Parse(dt.Rows[0]["rmtags"].ToString()), int.Parse(dt.Rows[0]["entocn"].ToString()), dt.Rows[0]["discard_result"].ToString());
                //获取每一个条目的HTML

                string[] items = Regex.getes(block_html, dt.Rows[1]["regex"].ToString(), dt.Rows[1]["delregex"].ToString(), int.Parse(dt.Rows[1]["rmtags"].ToString()), int.Parse(dt.Rows[1]["entocn"].ToString()), dt.Rows[1]["discard_result"].ToString());
                //替换值初始化
                string[,] replacements = new string[2, rule_count - 2];
                // A discarded item is an empty string but still takes a row.
                string[,] values = new string[items.Length, rule_count - 2];
                foreach (string item in items)
                {
                    for (int d = 0; d < rule_count - 2; d++)
                    {
                        values[row, d] = Regex.get(item, dt.Rows[d + 2]["regex"].ToString(), dt.Rows[d + 2]["delregex"].ToString(), int.Parse(dt.Rows[d + 2]["rmtags"].ToString()), int.Parse(dt.Rows[d + 2]["entocn"].ToString()), dt.Rows[d + 2]["discard_result"].ToString());
                        //替换值拼接
                        replacements[0, d] = "[" + dt.Rows[d + 2]["name"].ToString() + "]";
                        // replacements is reused across items, but every column is overwritten
                        // before the templates are filled.
                        replacements[1, d] = values[row, d];
                    }
                    //输出表达式替换
                    for (int l = 0; l < rule_count - 2; l++)
                    {


                        values[row, l] = Regex.replace(dt.Rows[l + 2]["result"].ToString(), replacements);
                        if (int.Parse(dt.Rows[l+2]["is_url"].ToString()) == 1)
                            values[row, l] = Regex.url(url, values[row, l]);
                    }
                    row++;
                }
                return values;
            }
            catch(Exception e)
            {
                Basic.error("Run:runTwoDimensional:" + e.ToString());
            }
            return new string[0,0];
        }

        /// <summary>
        /// Works like the overload above, but first hashes the whole page with Basic.getKey and
        /// reports the key through out_key_catalog_html. When the key equals in_key_catalog_html,
        /// the page is treated as unchanged and an empty array is returned, so a caller that keeps
        /// the key can skip re-parsing.
        /// </summary>
        public static string[,] runTwoDimensional(string url, string encoding, DataTable dt, long in_key_catalog_html, out long out_key_catalog_html, int time_out)
        {
            // Set before the try so the out value is 0 if fetching fails.
            out_key_catalog_html = 0;
            try
            {
                int row = 0;
                int rule_count = dt.Rows.Count;
                string html = Web.get(url, encoding, time_out);
                out_key_catalog_html =  Basic.getKey(html);

                // An unchanged page returns before any rule row is read.
                if (out_key_catalog_html == in_key_catalog_html)
                    return new string[0, 0];

                string block_html = Regex.get(html, dt.Rows[0]["regex"].ToString(), dt.Rows[0]["delregex"].ToString(), int.Parse(dt.Rows[0]["rmtags"].ToString()), int.Parse(dt.Rows[0]["entocn"].ToString()), dt.Rows[0]["discard_result"].ToString());
                //获取每一个条目的HTML
  
                string[] items = Regex.getes(block_html, dt.Rows[1]["regex"].ToString(), dt.Rows[1]["delregex"].ToString(), int.Parse(dt.Rows[1]["rmtags"].ToString()), int.Parse(dt.Rows[1]["entocn"].ToString()), dt.Rows[1]["discard_result"].ToString());


                string[,] replacements = new string[2, rule_count - 2];
      
                string[,] values = new string[items.Length, rule_count - 2];
                foreach (string item in items)
                {
                    for (int d = 0; d < rule_count - 2; d++)
                    {
                        values[row, d] = Regex.get(item, dt.Rows[d + 2]["regex"].ToString(), dt.Rows[d + 2]["delregex"].ToString(), int.Parse(dt.Rows[d + 2]["rmtags"].ToString()), int.Parse(dt.Rows[d + 2]["entocn"].ToString()), dt.Rows[d + 2]["discard_result"].ToString());

                        replacements[0, d] = "[" + dt.Rows[d + 2]["name"].ToString() + "]";
                        replacements[1, d] = values[row, d];
                    }
                    //输出表达式替换
                    for (int l = 0; l < rule_count - 2; l++)
                    {
                        values[row, l] = Regex.replace(dt.Rows[l + 2]["result"].ToString(), replacements);
                        if (int.Parse(dt.Rows[l+2]["is_url"].ToString()) == 1)
                            values[row, l] = Regex.url(url, values[row, l]);
                    }
                    row++;
                }
                return values;
            }
            catch (Exception e)
            {
                Basic.error("Run:runTwoDimensional:" + e.ToString());
            }
            return new string[0, 0];
        }
    }
}
