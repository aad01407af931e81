/*
 * Static helpers used by the forms and the scraping code: a one-line error log, Unix time, a
 * 64-bit key derived from text, folder creation, category lookup and a per-hour interval. Each
 * helper catches its own exceptions and falls back to a default (no log entry, 0 or 180). getKey
 * is what Run's change-detecting overload uses to compare two fetched pages.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace _telraVia
{
    class Basic
    {
        //写错误日志 logs/error.log
        public static void error(string str)
        {
            try
            {
                // The log folder sits under MainForm.currentDirectory, so that field must be set
                // before logging; any failure to create or write the file is ignored.
                string filepath = MainForm.currentDirectory + "\\logs\\";
                string filename = "error.log";

                if (!Directory.Exists(filepath))
                    Directory.CreateDirectory(filepath);

                // Line breaks inside the message are removed and one is prepended, so a multi-line
                // stack trace still becomes one log line.
                File.AppendAllText(filepath + filename, "\n" + str.Replace("\n", "").Replace("\r", ""));
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取当前Unix时间戳（秒）
        /// </summary>
        public static int getTime()
        {
            int nowTime = 0;
            try
            {
                DateTime epoch = new DateTime(1970, 1, 1);
                // Seconds since 1970-01-01 UTC; a count beyond int range makes Convert throw, and
                // 0 is returned.
                nowTime = Convert.ToInt32((DateTime.UtcNow.Ticks - epoch.Ticks) / TimeSpan.TicksPerSecond);
            }
            catch
            {

            }
            return nowTime;
        }

        //生成秘钥
        public static long getKey(string str)
        {
            long key = 0;
            try
            {
                string md5str = "";
                MD5 md5 = new MD5CryptoServiceProvider();
                byte[] hash_byte = md5.ComputeHash(System.Text.Encoding.Default.GetBytes(str));
                md5.Clear();
                for (int i = 0; i < hash_byte.Length; i++)
                    md5str = md5str + hash_byte[i].ToString("x");
                // Reads 16 hex characters from offset 8 of the digest string as a 64-bit number,
                // so the key can be negative; any exception leaves it at 0.
                key = Convert.ToInt64(md5str.Substring(8, 16), 16);
            }
            catch
            {

            }
            return key;
        }


        //检查目录，不存在则创建
        public static void createDirectory(string directory)
        {
            try
            {
                if (!Directory.Exists(directory))
                    Directory.CreateDirectory(directory);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each line of cates is "name|id". The first line whose name equals cat returns its id at
        /// once; otherwise the id of the line with the fixed fallback label is returned, or 0.
        /// Example: "a|3\nb|5" with cat "b" gives 5. A line without '|' or with a non-numeric id
        /// ends the scan early.
        /// </summary>
        public static int getCatId(string cates, string cat)
        {
            int cat_id_old = 0;
            try
            {
                cates = cates.Replace("\r", "");
                string[] cates_arr = Regex.getes(cates, "\n");
                string[] cate_temp;

                foreach (string cate in cates_arr)
                {
                    cate_temp = cate.Trim().Split('|');

                    if (cate_temp[0].Trim() == cat.Trim())
                        return int.Parse(cate_temp[1].Trim());

                    if (cate_temp[0].Trim() == "默认分类")
                        cat_id_old = int.Parse(cate_temp[1].Trim());
                }
            }
            catch
            {

            }
            return cat_id_old;
        }

        /// <summary>
        /// intervales holds one '|'-separated value per local hour, indexed by DateTime.Now.Hour,
        /// so at 14:30 the fifteenth entry is used; a missing or non-numeric entry keeps 180.
        /// </summary>
        public static int getInterval(string intervales)
        {
            int interval = 180;
            try
            {
                int hour = DateTime.Now.Hour;
                string[] intervals_arr = intervales.Split('|');
                interval = int.Parse(intervals_arr[hour]);
            }
            catch
            {

            }
            return interval;
        }
    }
}
