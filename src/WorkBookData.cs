/*
 * Fetches the workbook catalogue from the web API as soon as an instance is constructed,
 * deserializing it into WBDetail entries. UploadWB posts a local file to the upload URL built from
 * Applife settings, with the workbook's name, description and category sent as query-string
 * values. It returns the server's reply as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Net;
using System.Collections.Specialized;
using QuataVex;
using QuataVex.APIGateway;


namespace QuataVex
{
    /// <summary>
    /// This class has methods to fetch Workbookdata from the web
    /// </summary>
    public class WorkBookData
    {
        public DataTable WBData { get; set; }

        public List<WBDetail> WBDetails {get; set; }

        public void LoadWorkBookData()
        {
            QuataVex.APIGateway.WebAPI myWebAPIProxy = new QuataVex.APIGateway.WebAPI();
            String WBList;
            object InputParam = new APIGateway.InputParameter<string>("1")  ;
            WBList = myWebAPIProxy.GetData(InputParam);
            // Json.NET maps each JSON object's properties onto WBDetail by name; a reply of "null"
            // leaves WBDetails null.
            this.WBDetails = Newtonsoft.Json.JsonConvert.DeserializeObject<List<WBDetail>>(WBList);
            
        }
        public WorkBookData()
        {
            // The network load runs before WBData is created, so if it throws the constructor
            // fails and no instance exists.
            LoadWorkBookData();
            WBData = new DataTable();
        }

        public class WBDetail
        {
            public string id { get; set; }
            public string Category { get; set; }
            public string Name { get; set; }
            public string FileName { get; set; }
            public string Description { get; set; }
            public string LocalFileName { get; set; }
            public DateTime PublishDate { get; set; }

        }


        /// <summary>
        /// This method uploads the entered documents to the database through web api
        /// </summary>
        /// <param name="fileName">The location where the file is stored</param>
        /// <param name="wb">The workbook details sent along with the file</param>
        /// <returns>The status</returns>
        public string UploadWB(string fileName, WBDetail wb)
        {
            Console.Write("\nPlease enter the URI to post data to : ");
            // The upload URL is the base URI's absolute form with the upload path appended by
            // plain string concatenation.
            string url = Applife.ServiceBaseUrl.AbsoluteUri + Applife.WBUploadUrl;
            WebClient client = new WebClient();

            Console.WriteLine("\nPlease enter the fully qualified path of the file to be uploaded to the URL");
            client.Headers.Add("user-agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705;)");

            Console.WriteLine("Uploading {0} to {1} ...", fileName, url);



            // The metadata goes in the query string rather than the form body; WebClient escapes
            // these values when it builds the request URL.
            NameValueCollection nvc = new NameValueCollection();
            nvc.Add("Name", wb.Name);
            nvc.Add("Description", wb.Description);
            nvc.Add("Category", wb.Category);
            client.QueryString = nvc;

            // WebClient.UploadFile sends the file as a multipart/form-data POST and returns the
            // response body as bytes.
            byte[] responseArray = client.UploadFile(url, "POST", fileName);
            // The response is decoded as ASCII, so any byte above 127 shows up as '?'.
            return string.Format("\nResponse Received.The contents of the file uploaded are:\n{0}",
                 System.Text.Encoding.ASCII.GetString(responseArray));
        }
    }
}
