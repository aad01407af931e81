/*
 * Turns fetched HTML into field values using .NET regular expressions. get returns one capture
 * group, and getes either splits the text or collects whole matches. The six-argument overloads
 * then apply the same cleanup chain: delRegex removals, optional tag stripping, entocn
 * normalising, and a discard check that blanks the result. replace fills result templates, and url
 * makes links absolute. Every method swallows exceptions and returns an empty or partly processed
 * value.
 */
namespace _telraVia
{
    class Regex
    {

        //判断是否包含了丢弃的字段
        public static bool isDiscard(string html, string discard)
        {
            try
            {
                // An empty discard string never discards; otherwise any occurrence in html blanks
                // the caller's result.
                if (discard == "")
                    return false;

                if (html.IndexOf(discard) >= 0)
                    return true;
            }
            catch
            {
            }
            return false;
        }

        public static string url(string domain_url, string url)
        {
            try
            {
                if (url != "")
                {
                    string goto_url = "";
                    string httpDomain = "";
                    if (System.Text.RegularExpressions.Regex.IsMatch(url, @"https?://", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    {
                        goto_url = url;
                    }
                    else
                    {
                        try
                        {
                            if (url.Substring(0, 1) == "/")
                            {
                                httpDomain = System.Text.RegularExpressions.Regex.Match(domain_url, "https?://.*?/", System.Text.RegularExpressions.RegexOptions.IgnoreCase).ToString();
                                httpDomain = httpDomain.Remove(httpDomain.Length - 1, 1);//去除最后一个 '/'  
                                goto_url = httpDomain + url;
                            }
                            else
                            {
                                httpDomain = System.Text.RegularExpressions.Regex.Match(domain_url, "https?://.*/", System.Text.RegularExpressions.RegexOptions.IgnoreCase).ToString();
                                goto_url = httpDomain + url;
                            }
                        }
                        catch
                        {
                        }
                    }
                    return goto_url;
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Row 0 of array holds placeholders and row 1 their values, one column per pair. Columns
        /// are applied in order and empty placeholders are skipped, so a value that contains a
        /// later placeholder is substituted again.
        /// </summary>
        public static string replace(string html, string[,] array)
        {
            try
            {
                for (int i = 0; i < array.GetLength(1); i++)
                    if (array[0, i] != "")
                        html = html.Replace(array[0, i], array[1, i]);
            }
            catch
            {
            }
            return html;
        }

        /// <summary>
        /// Text is returned only when the pattern defines exactly one capture group; with none or
        /// several groups the result is empty. The captured text is blanked if it contains
        /// discard_result.
        /// </summary>
        public static string get(string html, string regex, string discard_result)
        {
            string html2 = "";
            try
            {
                //正则匹配内容  
                System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(html, regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                if (match.Groups.Count == 2)
                {
                    html2 = match.Groups[1].ToString();
                    if (isDiscard(html2, discard_result))
                        html2 = "";
                }
                else
                {
                    html2 = "";
                }
            }
            catch
            {
            }
            return html2;
        }

        /// <summary>
        /// Extraction passes an empty discard, so the check runs once on the cleaned text. Before
        /// it run the delregex removals, then tag stripping when rmtags is 1, then entocn when
        /// entocn is 1. For example, a capture "&lt;b&gt;Name&lt;/b&gt;" with rmtags 1 becomes
        /// "Name".
        /// </summary>
        public static string get(string html, string regex, string delregex, int rmtags, int entocn, string discard_result)
        {
            try
            {
                html = get(html, regex, "");

                if (delregex != "")
                    html = delRegex(html, delregex);

                if (rmtags == 1)
                    html = delRegex(html, @"<.*?>");

                if (entocn == 1)
                    html = Regex.entocn(html);

                if (isDiscard(html, discard_result))
                    html = "";

                return html;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Splits html at every match of regex, ignoring case; an invalid pattern gives an empty
        /// array.
        /// </summary>
        public static string[] getes(string html, string regex)
        {
            try
            {
                return System.Text.RegularExpressions.Regex.Split(html, regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            catch
            {
                return new string[] { };
            }
        }

        /// <summary>
        /// Unlike get, each entry is the whole match text, not a group. Entries that hit
        /// discard_result become empty strings instead of being dropped, so there is one entry per
        /// match.
        /// </summary>
        public static string[] getes(string html, string regex, string delregex, int rmtags, int entocn, string discard_result)
        {
            try
            {
                System.Text.RegularExpressions.MatchCollection list = System.Text.RegularExpressions.Regex.Matches(html, regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                string[] temp = new string[list.Count];

                int i = 0;
                foreach (System.Text.RegularExpressions.Match s in list)
                {
                    temp[i] = s.ToString();

                    if (delregex != "")
                        temp[i] = delRegex(temp[i], delregex);

                    if (rmtags == 1)
                        temp[i] = delRegex(temp[i], @"<.*?>");

                    if (entocn == 1)
                        temp[i] = Regex.entocn(temp[i]);

                    if (isDiscard(temp[i], discard_result))
                        temp[i] = "";

                    i++;
                }
                return temp;
            }
            catch
            {
                return new string[] { };
            }
        }

        /// <summary>
        /// regex may hold several patterns separated by "$$$", and each is removed in turn,
        /// ignoring case. The keywords javascript:unescape and regex:unescape unescape the whole
        /// text with the JScript or .NET routine. The result is trimmed.
        /// </summary>
        public static string delRegex(string html, string regex)
        {
            try
            {
                if (regex != "")
                {
                    string[] regex_array = System.Text.RegularExpressions.Regex.Split(regex, "\\$\\$\\$");
                    foreach (string pattern in regex_array)
                        if (pattern != "")
                        {
                            if (pattern == "javascript:unescape")
                            {
                                 html = Microsoft.JScript.GlobalObject.unescape(html);
                            }
                            else if (pattern == "regex:unescape")
                            {
                                html = System.Text.RegularExpressions.Regex.Unescape(html);
                            }
                            html = System.Text.RegularExpressions.Regex.Replace(html, pattern, "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                        }
                }
            }
            catch
            {
            }
            return html.Trim();
        }

        /// <summary>
        /// Normalises extracted text. It strips backslash, slash, colon, question mark, quotes,
        /// angle brackets and '|'. It turns ASCII round and curly brackets into full-width round
        /// ones, maps &amp;nbsp; to a space and collapses whitespace. The last pattern then deletes
        /// any full-width bracketed part that contains one of the listed characters: "Name (求票)"
        /// becomes "Name （求票）" and then "Name ".
        /// </summary>
        public static string entocn(string html)
        {
            try
            {
                html = html.Trim();
                html = html.Replace("\\", "");
                html = html.Replace("/", "");
                html = html.Replace(":", "");
                html = html.Replace("?", "");              
                html = html.Replace("\"", "");               
                html = html.Replace("<", "");
                html = html.Replace(">", "");
                html = html.Replace("|", "");
                html = html.Replace("(", "（");
                html = html.Replace(")", "）");
                html = html.Replace("{", "（");
                html = html.Replace("}", "）");
                html = html.Replace("&quot;", "");      
                html = html.Replace("'", "");             
                html = html.Replace("&nbsp;", " ");                
                html = System.Text.RegularExpressions.Regex.Replace(html, @"\s+", " ", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                html = System.Text.RegularExpressions.Regex.Replace(html, @"（[^（）]*?(求|订阅|收藏|更|票)[^（）]*?）", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            catch
            {
            }
            return html;
        }
    }
}
