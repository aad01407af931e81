/*
 * Sends HTTP POST and GET requests and returns the response body as a string, decoded with the
 * caller-named encoding and unzipped when the server marks it gzip. Both methods first replace any
 * "{time}" token in the URL with the string form of Basic.getTime(). Any exception, or a status
 * other than 200, yields an empty string.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;

namespace _telraVia
{
	internal class Web
	{
		public static string post(string url, string data, string encoding, int time_out)
		{
			string html = "";
			try
			{
				HttpWebRequest httpWebRequest = null;
				HttpWebResponse httpWebResponse = null;
				Stream stream = null;
				StreamReader streamReader = null;
				try
				{
					Encoding dataEncoding = Encoding.GetEncoding(encoding);
					byte[] bytes = dataEncoding.GetBytes(data);
					// ContentLength is the encoded byte count, not the character count, so
					// multibyte characters are counted correctly.
					httpWebRequest = (HttpWebRequest)WebRequest.Create(url.Replace("{time}", Basic.getTime().ToString()));
					httpWebRequest.Method = "POST";
					httpWebRequest.ContentType = "application/x-www-form-urlencoded";
					httpWebRequest.ContentLength = bytes.Length;
					// HttpWebRequest measures Timeout in milliseconds.
					httpWebRequest.Timeout = time_out;
					stream = httpWebRequest.GetRequestStream();
					stream.Write(bytes, 0, bytes.Length);
					// The body must be fully written and the stream closed before GetResponse
					// sends the request.
					stream.Close();
					httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
					if (httpWebResponse.StatusCode == HttpStatusCode.OK)
					{
						Stream responseStream = httpWebResponse.GetResponseStream();
						if (httpWebResponse.ContentEncoding != null && httpWebResponse.ContentEncoding.Equals("gzip", StringComparison.InvariantCultureIgnoreCase))
						{
							streamReader = new StreamReader(new GZipStream(responseStream, CompressionMode.Decompress), Encoding.GetEncoding(encoding));
						}
						else
						{
							streamReader = new StreamReader(responseStream, Encoding.GetEncoding(encoding));
						}
						html = streamReader.ReadToEnd();
					}
				}
				finally
				{
					// The response and reader are closed even when an exception is thrown; the
					// outer catch then turns that exception into "".
					if (httpWebResponse != null)
					{
						httpWebResponse.Close();
					}
					if (streamReader != null)
					{
						streamReader.Close();
					}
				}
				return html;
			}
			catch
			{
				// Every failure, including an unknown encoding name, ends here, so an error looks
				// the same as an empty body.
				return "";
			}
		}
		public static string get(string url, string encoding, int time_out)
		{
			string html = "";
			try
			{
				HttpWebRequest httpWebRequest = null;
				HttpWebResponse httpWebResponse = null;
				StreamReader streamReader = null;
				try
				{
					httpWebRequest = (HttpWebRequest)WebRequest.Create(url.Replace("{time}", Basic.getTime().ToString()));
					// The Referer is the raw url, with any "{time}" token left in place.
					httpWebRequest.Referer = url;
					httpWebRequest.Timeout = time_out;
					httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
					if (httpWebResponse.StatusCode == HttpStatusCode.OK)
					{
						Stream responseStream = httpWebResponse.GetResponseStream();
						if (httpWebResponse.ContentEncoding != null && httpWebResponse.ContentEncoding.Equals("gzip", StringComparison.InvariantCultureIgnoreCase))
						{
							streamReader = new StreamReader(new GZipStream(responseStream, CompressionMode.Decompress), Encoding.GetEncoding(encoding));
						}
						else
						{
							streamReader = new StreamReader(responseStream, Encoding.GetEncoding(encoding));
						}
						html = streamReader.ReadToEnd();
					}
				}
				finally
				{
					if (httpWebResponse != null)
					{
						httpWebResponse.Close();
					}
					if (streamReader != null)
					{
						streamReader.Close();
					}
				}
				// Removes both line-break characters, so "a\r\nb" becomes "ab".
				return html.Replace("\n", "").Replace("\r", "");
			}
			catch
			{
				return "";
			}
		}
	}
}
