/*
 * Sends requests to the cloud endpoints through one shared HttpClient, and NewRequest builds every
 * message. Each caller's headers go on its own request message, not on the client, so calls with
 * different tokens do not share headers. The GET blocks the caller, and the others are awaited.
 * The text methods return the body whatever the status code. HttpFileStreamAsync instead throws on
 * a non-success status.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace JYUtil.Helpers
{
    /// <summary>
    /// 云接口的HTTP请求；每个给定的请求头都随请求发送
    /// </summary>
    public static class CHttpHelper
    {
        /// <summary>
        /// One instance lives for the whole process and reuses connections, so per-call settings
        /// must go on each HttpRequestMessage.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// GET，同步返回响应内容
        /// </summary>
        public static string HttpGetAsync(string url, Dictionary<string, string> headers)
        {
            // Synchronous despite its name: .Result blocks the calling thread until the response
            // arrives, and a failure comes wrapped in an AggregateException.
            using (var rsp = client.SendAsync(NewRequest(HttpMethod.Get, url, headers)).Result)
            {
                return rsp.Content.ReadAsStringAsync().Result;
            }
        }

        /// <summary>
        /// POST JSON内容，返回响应内容
        /// </summary>
        public static async Task<string> HttpPostJsonInfoAsync(string url, Dictionary<string, string> headers, string bodyinfo)
        {
            var req = NewRequest(HttpMethod.Post, url, headers);
            req.Content = new StringContent(bodyinfo ?? "", Encoding.UTF8, "application/json");
            using (var rsp = await client.SendAsync(req).ConfigureAwait(false))
            {
                return await rsp.Content.ReadAsStringAsync().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// 以multipart/form-data上传文件fpath，文件名为fname
        /// </summary>
        public static async Task<string> HttpPostFileInfoAsync(string url, Dictionary<string, string> headers, string fpath, string fname)
        {
            // With no name given, the part takes the file's own name, so C:\logs\a.bin is sent as
            // a.bin.
            if (string.IsNullOrEmpty(fname)) fname = Path.GetFileName(fpath);
            var req = NewRequest(HttpMethod.Post, url, headers);
            var form = new MultipartFormDataContent();
            // The whole file is read into memory before the request is sent.
            var file = new ByteArrayContent(File.ReadAllBytes(fpath));
            file.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
            form.Add(file, "file", fname);
            req.Content = form;
            using (var rsp = await client.SendAsync(req).ConfigureAwait(false))
            {
                return await rsp.Content.ReadAsStringAsync().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// 获取响应的文件流；有bodyinfo时POST，否则GET
        /// </summary>
        public static async Task<Stream> HttpFileStreamAsync(string url, Dictionary<string, string> headers, string bodyinfo)
        {
            var req = NewRequest(bodyinfo == null ? HttpMethod.Get : HttpMethod.Post, url, headers);
            if (bodyinfo != null)
                req.Content = new StringContent(bodyinfo, Encoding.UTF8, "application/json");
            // The response is disposed after copying, so the body is kept in a MemoryStream that
            // is rewound to 0. The caller owns that stream and must dispose it.
            var rsp = await client.SendAsync(req).ConfigureAwait(false);
            rsp.EnsureSuccessStatusCode();
            var ms = new MemoryStream();
            await rsp.Content.CopyToAsync(ms).ConfigureAwait(false);
            rsp.Dispose();
            ms.Position = 0;
            return ms;
        }

        private static HttpRequestMessage NewRequest(HttpMethod method, string url, Dictionary<string, string> headers)
        {
            var req = new HttpRequestMessage(method, url);
            if (headers != null)
            {
                // Values are added without header format checks.
                foreach (var h in headers)
                    req.Headers.TryAddWithoutValidation(h.Key, h.Value);
            }
            return req;
        }
    }
}
