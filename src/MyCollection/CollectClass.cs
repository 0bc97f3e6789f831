/*
 * Fetches web pages and remote files, and cuts pieces out of fetched text. Pages come in through
 * getUrltoHtml, which always decodes as gb2312, or through GetRemoteHtmlCode, which uses MSXML2
 * and decodes as UTF-8 or the system code page. GetBody cuts one span between two markers and
 * GetArray cuts every such span; KillCode strips a named tag, and DefiniteUrl resolves a link
 * against the address of the page it came from. No state is kept between calls, and the fetch and
 * download methods report failure as null rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SqlClient;
using MSXML2;

namespace MyCollection
{
    /// <summary>
    /// All members are static except getUrltoHtml, so an instance is needed only for that method.
    /// </summary>
    public class CollectClass
    {
        public CollectClass()
        {}
        /// <summary>
        /// 抓取源代码
        /// </summary>
        /// <param name="Url"></param>
        /// <returns></returns>
        public string getUrltoHtml(string Url)
        {
            try
            {
                // WebRequest.Create picks the handler from the URL's scheme, and the using blocks
                // dispose the response, stream and reader even if reading throws.
                System.Net.WebRequest wRequest = System.Net.WebRequest.Create(Url);

                // The body is decoded as gb2312 whatever charset the server declares.
                using (System.Net.WebResponse wResponse = wRequest.GetResponse())
                using (System.IO.Stream datastream = wResponse.GetResponseStream())
                using (System.IO.StreamReader reader = new System.IO.StreamReader(datastream, System.Text.Encoding.GetEncoding("gb2312")))
                    return reader.ReadToEnd();
            }
            catch (Exception)
            {
                // A failure gives null, never text that could pass for the page.
                return null;
            }
        }
        /// <summary>
        /// 简单采集 用于快速抓取页面
        /// </summary>
        /// <param name="url"></param>
        /// <param name="isUtf"></param>
        /// <returns></returns>
        public static string GetRemoteHtmlCode(string url, bool isUtf)
        {
            try
            {
                string ret = "";

                // The call is synchronous: passing false to open makes send block until the
                // response has arrived.
                XMLHTTP xmlhttp = new XMLHTTPClass();

                xmlhttp.open("GET", url, false, null, null);

                xmlhttp.send("");
                // A readyState of 4 means the request completed; otherwise ret stays "", so the
                // caller can tell an unfinished request ("") from an exception (null).
                if (xmlhttp.readyState == 4)
                {
                    // responseBody holds the raw bytes; without isUtf they are decoded with
                    // Encoding.Default, the system ANSI code page on .NET Framework.
                    if (isUtf) ret = System.Text.Encoding.UTF8.GetString((byte[])xmlhttp.responseBody);

                    else ret = System.Text.Encoding.Default.GetString((byte[])xmlhttp.responseBody);
                }
                return ret;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// 采集远程图片
        /// </summary>
        /// <param name="remoteFile">htt://.......jpg</param>
        /// <param name="pathfile"></param>
        /// <returns></returns>
        public static string SaveRemoteFile(string remoteFile,string pathfile)//采集图片
        {
             // A failed download gives null instead of a path; the client is disposed either way.
             System.Net.WebClient   wc = new System.Net.WebClient();

                try
                {
                    wc.DownloadFile(remoteFile, pathfile);
                    return pathfile;
                }
                catch (Exception)
                {
                    return null;
                }
                finally
                {
                    wc.Dispose();
                }
        }
        /// <summary>
        /// 计算两个时间相差
        /// </summary>
        /// <param name="DateTime1">较大的时间</param>
        /// <param name="DateTime2">较小的时间</param>
        /// <returns></returns>
        public static string DateDiff(DateTime DateTime1, DateTime DateTime2)
        {
            TimeSpan ts1 = new TimeSpan(DateTime1.Ticks);
            TimeSpan ts2 = new TimeSpan(DateTime2.Ticks);
            // Duration makes the difference absolute, so the argument order does not matter; for
            // two times 1 day and 2 hours apart, ToString gives "1.02:00:00".
            TimeSpan ts = ts1.Subtract(ts2).Duration();
          return ts.ToString();
        }
         /// <summary>
        /// 成本转价格
        /// </summary>
        /// <param name="price"></param>
        /// <returns></returns>
        public static double GetPrice(double price)
        {
            // Worked: 5 gives 6 (the first branch includes 5), 20 gives 20 + 2 + 3 = 25, and 12.5
            // gives 16.5, because the cast drops the .25 of 1.25.
            double pri=0;       
            if (price <= 5) pri= price + 1;
            else pri = price + (int)(price * 0.1) + 3;
            return pri;
        }

        /// <summary>
        /// 取特殊截取页面
        /// </summary>
        /// <param name="conStr">要截取的字符串</param>
        /// <param name="startStr">具体起始位置</param>
        /// <param name="overStr">具体结束位置</param>
        /// <param name="incluL">是否包含起始位置</param>
        /// <param name="incluR">是否包含结束位置</param>
        /// <returns></returns>
        public static string GetBody(string conStr, string startStr, string overStr, bool incluL, bool incluR)   
        {
            // Empty or null input gives the literal "$false" rather than null, so callers must
            // compare against that string.
            if (string.IsNullOrEmpty(conStr))
                   return "$false";
             int num = 0;
          num = conStr.IndexOf(startStr);
           // A missing startStr keeps the text from its beginning and a missing overStr keeps it
           // to the end, so if neither marker is found the input comes back unchanged.
           if (num >= 0)
            {
              conStr = conStr.Remove(0, num);
              if (!incluL)
               conStr = conStr.Remove(0, startStr.Length);
                        
             }
          // overStr is searched only after the start cut, so the first end marker that follows the
          // start marker is used.
          num = conStr.IndexOf(overStr);
             if ((num >= 0))
             {
               // Trace for "a<b>x</b>c" with "<b>" and "</b>", both flags false: it is cut to
               // "<b>x</b>c", the start marker is dropped to give "x</b>c", overStr is found at 1,
               // the text is kept up to "x</b>", and then trimmed to "x".
               conStr = conStr.Remove(num + overStr.Length);
               if (!incluR)
                      conStr = conStr.Remove(num);
               }
                 return conStr;
          }

       
        /// <summary>
        /// 根据采集网页获取非绝对路径的请求网址
        /// </summary>
        /// <param name="primitiveUrl"></param>
        /// <param name="consultUrl"></param>
        /// <returns></returns>
       public static string DefiniteUrl(string primitiveUrl, string consultUrl)
        {
            string definiteUrl = "";
            // The base page's scheme, http or https, is kept for the result.
            string scheme = consultUrl.StartsWith("https://") ? "https://" : "http://";
            if (consultUrl.StartsWith(scheme))

                consultUrl = consultUrl.Remove(0, scheme.Length);
            consultUrl = consultUrl.Replace('\\', '/');
            // A host-only base such as "a.com" gets a trailing slash, so it counts as a directory
            // and conUrl[0] is still the host.
            if (consultUrl.IndexOf("/") < 0)
                consultUrl = consultUrl + "/";


            string[] conUrl = consultUrl.Split(new char[] { '/' });
            // An absolute link keeps its own scheme. A link starting with "/" goes right after the
            // host, conUrl[0]. Anything else that does not start with "../" is appended to the
            // base up to its last slash, so "b.jpg" against "a.com/x/p.html" gives
            // "a.com/x/b.jpg".
            if (primitiveUrl.StartsWith("http://") || primitiveUrl.StartsWith("https://"))
            {
                scheme = primitiveUrl.StartsWith("https://") ? "https://" : "http://";
                definiteUrl = primitiveUrl.Remove(0, scheme.Length);
            }
            else if (primitiveUrl.StartsWith("/"))
                definiteUrl = conUrl[0] + primitiveUrl;
            else if (primitiveUrl.StartsWith("../"))
            {
                // Each leading "../" climbs one level. Trace: "../img/1.jpg" against
                // "a.com/x/y/p.html" splits into 4 segments with i = 1, keeps 4-1-1 = 2 of them as
                // "a.com/x/", and yields "a.com/x/img/1.jpg".
                int i = 0;
                while (primitiveUrl.StartsWith("../"))
                {
                    i++;
                    primitiveUrl = primitiveUrl.Remove(0, 3);
                }
                for (int j = 0; j < conUrl.Length - 1 - i;j++)
                {
                    if(definiteUrl!="")
                        definiteUrl = definiteUrl + conUrl[j] + "/";
                    else
                        definiteUrl = conUrl[j] + "/";
                }
                definiteUrl += primitiveUrl;
            }
            else
                definiteUrl = consultUrl.Substring(0, consultUrl.LastIndexOf("/") + 1) + primitiveUrl;
            // Every branch builds the URL without its scheme, so the scheme is added here once.
            return scheme + definiteUrl;
        }
        public static string GetStringByNoSpace(string conStr)//去掉不必要的段落
        {
            // Line breaks and tabs are removed without a replacement, so text on either side of
            // them joins directly.
            conStr = conStr.Replace("\r", "");
            conStr = conStr.Replace("\n", "");
            conStr = conStr.Replace("\t", "");
            // Each double quote is doubled, so the text is longer than the input when quotes are
            // present.
            conStr = conStr.Replace("\"", "\"\"");
             return conStr;
        }
        /// <summary>
        /// 采集数组
        /// </summary>
        /// <param name="conStr"></param>
        /// <param name="startStr"></param>
        /// <param name="overStr"></param>
        /// <param name="incluL"></param>
        /// <param name="incluR"></param>
        /// <returns></returns>
        public static string[] GetArray(string conStr, string startStr, string overStr, bool incluL, bool incluR)
        {
            if (string.IsNullOrEmpty(conStr))
                return null;
            Regex reg;
            string regstr;
            //{1}.+?{2}可以获取 1和2之前的内容 并且是以各自的第一次出现时确定边界
            regstr = "(" + Regex.Escape(startStr) + ").+?(" + Regex.Escape(overStr) + ")";
            reg = new Regex(regstr);
            MatchCollection mc = reg.Matches(conStr);
            // No match gives an empty array; empty input gives null.
            string[] retArr = new string[mc.Count];
            int i = 0;
            foreach (Match match in mc)
            {
                retArr[i] = match.ToString();
                if (!incluL)
                {
                    // Replace removes every occurrence of the marker inside the match, not only
                    // the one at its edge.
                    retArr[i] = retArr[i].Replace(startStr, "");
                }
                if (!incluR)
                {
                    retArr[i] = retArr[i].Replace(overStr, "");
                }
                i++;
            }
            return retArr;
        }

        public static string KillCode(string StrContent, string strRepCode)//去掉标签
        {
            // The second form needs a word boundary after the tag name, so "p" leaves "<pre>" and
            // "<param ...>".
            string regstr = "(<" + strRepCode + ">)|(<" + strRepCode + "\\b(.+?)>)";
            // strRepCode goes into the pattern unescaped, so it is read as regex text. Opening and
            // closing tags are removed ignoring case, while the content between them stays: "<P
            // class=x>hi</p>" with "p" gives "hi".
            Regex replace = new Regex(regstr, RegexOptions.IgnoreCase);
            Regex replace1 = new Regex("</" + strRepCode + ">", RegexOptions.IgnoreCase);
            StrContent = replace.Replace(StrContent, "");
            StrContent = replace1.Replace(StrContent, "");
            return StrContent;
        }
    }//CollectClass
}//namespace
