// Stand-in for Unity's WWW: real requests over file:// (or a plain file path) and http:// (HttpClient) on a background task, yieldable from a coroutine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient s_client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        volatile bool m_done;
        byte[] m_bytes;
        string m_error;
        Dictionary<string, string> m_headers = new Dictionary<string, string>();

        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }
        public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            Task.Run(() => Fetch(url, postData, headers));
        }

        async Task Fetch(string url, byte[] postData, Dictionary<string, string> headers)
        {
            try
            {
                bool plainPath = !url.Contains("://") && Path.IsPathRooted(url);
                if (plainPath || url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                {
                    string path = plainPath ? url : Uri.UnescapeDataString(url.Substring(7));
                    if (File.Exists(path)) m_bytes = await File.ReadAllBytesAsync(path);
                    else m_error = "Couldn't open file " + path;
                    return;
                }
                var request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
                if (postData != null)
                {
                    request.Content = new ByteArrayContent(postData);
                    request.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
                }
                if (headers != null)
                    foreach (var h in headers)
                        if (!request.Headers.TryAddWithoutValidation(h.Key, h.Value) && request.Content != null)
                        {
                            request.Content.Headers.Remove(h.Key);
                            request.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                        }
                using (var response = await s_client.SendAsync(request))
                {
                    m_bytes = await response.Content.ReadAsByteArrayAsync();
                    var hs = new Dictionary<string, string>();
                    foreach (var h in response.Headers) hs[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
                    foreach (var h in response.Content.Headers) hs[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
                    m_headers = hs;
                    if (!response.IsSuccessStatusCode) m_error = (int)response.StatusCode + " " + response.ReasonPhrase;
                }
            }
            catch (Exception e)
            {
                m_error = e.InnerException != null ? e.InnerException.Message : e.Message;
            }
            finally
            {
                m_done = true;
            }
        }

        public string url { get; private set; }
        public bool isDone { get { return m_done; } }
        /// <summary>
        /// Progress here is only 0 before the task ends and 1 after it, where Unity's WWW reports
        /// the fraction downloaded so far.
        /// </summary>
        public float progress { get { return m_done ? 1f : 0f; } }
        public float uploadProgress { get { return m_done ? 1f : 0f; } }
        public int bytesDownloaded { get { return m_done && m_bytes != null ? m_bytes.Length : 0; } }
        public string error { get { return m_done ? m_error : null; } }
        public byte[] bytes { get { return m_done ? m_bytes ?? new byte[0] : new byte[0]; } }
        /// <summary>
        /// Always decoded as UTF-8 here, whatever charset the response names, where Unity's WWW
        /// takes the charset from the Content-Type header.
        /// </summary>
        public string text { get { return m_done && m_bytes != null ? Encoding.UTF8.GetString(m_bytes) : ""; } }
        public Dictionary<string, string> responseHeaders { get { return m_headers; } }
        public Texture2D texture { get { var t = new Texture2D(2, 2); t.LoadImage(bytes); return t; } }
        public AudioClip GetAudioClip() { return new AudioClip(); }
        /// <summary>
        /// Always null here; Unity's WWW builds an asset bundle from the downloaded data.
        /// </summary>
        public AssetBundle assetBundle { get { return null; } }
        public override bool keepWaiting { get { return !m_done; } }
        /// <summary>
        /// Does nothing here, where Unity's WWW aborts a request still running and frees it.
        /// </summary>
        public void Dispose() { }

        public static string EscapeURL(string s) { return Uri.EscapeDataString(s); }
        public static string UnEscapeURL(string s) { return Uri.UnescapeDataString(s); }
    }

    public class WWWForm
    {
        readonly StringBuilder m_data = new StringBuilder();
        public Dictionary<string, string> headers { get; } = new Dictionary<string, string> { { "Content-Type", "application/x-www-form-urlencoded" } };
        public byte[] data { get { return Encoding.UTF8.GetBytes(m_data.ToString()); } }
        public void AddField(string fieldName, string value)
        {
            if (m_data.Length > 0) m_data.Append('&');
            m_data.Append(Uri.EscapeDataString(fieldName)).Append('=').Append(Uri.EscapeDataString(value ?? ""));
        }
        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
    }

    public abstract class CustomYieldInstruction : System.Collections.IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        readonly float m_until;
        public WaitForSecondsRealtime(float time) { m_until = Time.realtimeSinceStartup + time; }
        public override bool keepWaiting { get { return Time.realtimeSinceStartup < m_until; } }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> m_predicate;
        public WaitUntil(Func<bool> predicate) { m_predicate = predicate; }
        public override bool keepWaiting { get { return !m_predicate(); } }
    }

    public sealed class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> m_predicate;
        public WaitWhile(Func<bool> predicate) { m_predicate = predicate; }
        public override bool keepWaiting { get { return m_predicate(); } }
    }
}
