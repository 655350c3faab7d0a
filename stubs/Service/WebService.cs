/*
 * Replacement for the web service the add-in talks to (http://localhost:48234/ by default). It keeps
 * published workbooks, staging tables and the warehouse in memory and answers the routes the add-in
 * calls. Usage: Service.exe [prefix]
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Service
{
    /// <summary>
    /// Runs an HttpListener on the given prefix and hands each request to the thread pool. Handle
    /// reads the whole body, then picks a route by path and method under one lock, so no two
    /// requests touch the workbook list or the staging and warehouse tables at once. Uploads read
    /// the multipart body as Latin-1, which maps each byte to one character. Staged rows come from
    /// the first JSON array in the body, and a GET with id All and action PerfomAll moves every
    /// staging table into the warehouse. The response is written after the lock is released.
    /// </summary>
    public class WebService
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");
        private readonly HttpListener listener = new HttpListener();
        private readonly object sync = new object();
        private readonly List<StoredWorkbook> workbooks = new List<StoredWorkbook>();
        private readonly Dictionary<string, List<JObject>> staging = new Dictionary<string, List<JObject>>();
        private readonly Dictionary<string, List<JObject>> warehouse = new Dictionary<string, List<JObject>>();

        public WebService(string prefix)
        {
            listener.Prefixes.Add(prefix);
        }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:48234/";
            new WebService(prefix).Start();
            Console.WriteLine("Listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = listener.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    ThreadPool.QueueUserWorkItem(state => Handle(context));
                }
            }) { IsBackground = true }.Start();
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath.Trim('/');
            string id = request.QueryString["id"];
            byte[] body;
            using (var memory = new MemoryStream())
            {
                request.InputStream.CopyTo(memory);
                body = memory.ToArray();
            }
            Reply reply;
            lock (sync)
            {
                if (path == "" && request.HttpMethod == "GET")
                {
                    reply = new Reply(200, "text/plain", "QuataVex service");
                }
                else if (path == "ASPNET/WBUpload.aspx" && request.HttpMethod == "POST")
                {
                    reply = Upload(request, body);
                }
                else if (path == "api/wb" && request.HttpMethod == "GET")
                {
                    reply = Json(workbooks);
                }
                else if (path.StartsWith("api/wb/") && request.HttpMethod == "GET")
                {
                    StoredWorkbook workbook = workbooks.FirstOrDefault(w => w.id == path.Substring("api/wb/".Length));
                    reply = workbook == null ? Reply.NotFound : new Reply(200, "application/octet-stream", workbook.Content);
                }
                else if (path == "api/ETL_Excel" && request.HttpMethod == "POST")
                {
                    reply = Stage(id, request.QueryString["UploadMode"], Encoding.UTF8.GetString(body));
                }
                else if (path == "api/ETL_Excel" && request.HttpMethod == "GET")
                {
                    reply = id == null ? ListTables() : id == "All" && request.QueryString["action"] == "PerfomAll" ? MoveToWarehouse()
                        : staging.ContainsKey(id) ? Json(new { TableName = id, Rows = staging[id] }) : Reply.NotFound;
                }
                else if (path.StartsWith("Designer/") && request.HttpMethod == "GET")
                {
                    string name = WebUtility.HtmlEncode(path.Substring("Designer/".Length));
                    reply = new Reply(200, "text/html", "<html><body><h1>" + name + " designer</h1></body></html>");
                }
                else
                {
                    reply = Reply.NotFound;
                }
            }
            context.Response.StatusCode = reply.Status;
            context.Response.ContentType = reply.ContentType;
            context.Response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
            context.Response.Close();
        }

        /// <summary>
        /// Stores the file of the multipart body that WebClient.UploadFile sends, with the details
        /// given in the query string; answers the new id.
        /// </summary>
        private Reply Upload(HttpListenerRequest request, byte[] body)
        {
            string boundary = "--" + request.ContentType.Split(new[] { "boundary=" }, StringSplitOptions.None).Last().Trim('"');
            string text = Latin1.GetString(body);
            int partStart = text.IndexOf(boundary);
            int headerEnd = partStart < 0 ? -1 : text.IndexOf("\r\n\r\n", partStart);
            int partEnd = headerEnd < 0 ? -1 : text.IndexOf("\r\n" + boundary, headerEnd);
            if (partEnd < 0)
            {
                return new Reply(400, "text/plain", "No file in the request");
            }
            string headers = text.Substring(partStart, headerEnd - partStart);
            string fileName = headers.Split(new[] { "filename=\"" }, StringSplitOptions.None).Last().Split('"')[0];
            var workbook = new StoredWorkbook
            {
                id = (workbooks.Count + 1).ToString(),
                Name = request.QueryString["Name"],
                Description = request.QueryString["Description"],
                Category = request.QueryString["Category"],
                FileName = fileName.Substring(fileName.LastIndexOfAny(new[] { '/', '\\' }) + 1),
                PublishDate = DateTime.Now,
                Content = Latin1.GetBytes(text.Substring(headerEnd + 4, partEnd - headerEnd - 4))
            };
            workbooks.Add(workbook);
            return new Reply(200, "text/plain", workbook.id);
        }

        /// <summary>
        /// The first array in the body holds the table's rows: REFRESH replaces the staged rows,
        /// APPEND adds to them.
        /// </summary>
        private Reply Stage(string table, string uploadMode, string json)
        {
            JToken token = JToken.Parse(json);
            JArray rows = token as JArray ?? ((JContainer)token).Descendants().OfType<JArray>().FirstOrDefault();
            if (table == null || rows == null)
            {
                return new Reply(400, "text/plain", "The body holds no rows");
            }
            if (!staging.ContainsKey(table) || uploadMode == "REFRESH")
            {
                staging[table] = new List<JObject>();
            }
            staging[table].AddRange(rows.Children<JObject>());
            return Json(staging[table].Count);
        }

        private Reply ListTables()
        {
            return Json(staging.Select(table => new
            {
                DW_StagingTableName = table.Key,
                ColumnList = table.Value.Concat(warehouse.ContainsKey(table.Key) ? warehouse[table.Key] : new List<JObject>())
                    .SelectMany(row => row.Properties().Select(p => p.Name)).Distinct()
            }));
        }

        /// <summary>
        /// Moves every staging table's rows into the warehouse; answers how many rows of each moved.
        /// </summary>
        private Reply MoveToWarehouse()
        {
            var moved = new Dictionary<string, int>();
            foreach (KeyValuePair<string, List<JObject>> table in staging)
            {
                if (!warehouse.ContainsKey(table.Key))
                {
                    warehouse[table.Key] = new List<JObject>();
                }
                warehouse[table.Key].AddRange(table.Value);
                moved[table.Key] = table.Value.Count;
                table.Value.Clear();
            }
            return Json(moved);
        }

        private static Reply Json(object value)
        {
            return new Reply(200, "application/json", JsonConvert.SerializeObject(value));
        }

        private class StoredWorkbook
        {
            public string id { get; set; }
            public string Category { get; set; }
            public string Name { get; set; }
            public string FileName { get; set; }
            public string Description { get; set; }
            public DateTime PublishDate { get; set; }
            [JsonIgnore]
            public byte[] Content { get; set; }
        }

        private class Reply
        {
            public static readonly Reply NotFound = new Reply(404, "text/plain", "Not found");

            public Reply(int status, string contentType, string body)
                : this(status, contentType, Encoding.UTF8.GetBytes(body))
            {
            }

            public Reply(int status, string contentType, byte[] body)
            {
                Status = status;
                ContentType = contentType;
                Body = body;
            }

            public int Status { get; private set; }
            public string ContentType { get; private set; }
            public byte[] Body { get; private set; }
        }
    }
}
