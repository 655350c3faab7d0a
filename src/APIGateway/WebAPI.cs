/*
 * Builds HTTP requests against the service whose base address is in Applife.ServiceBaseUrl. The
 * constructor fixes three endpoint addresses, and it reads that base address only once, so the
 * address must be set before a WebAPI is created. GetData and PostData append an optional id and
 * query pairs to an endpoint address and send JSON-typed requests through WebClient. DownloadFile
 * saves a file from the wb endpoint into the workbook working directory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;




using Newtonsoft.Json.Converters;

using Newtonsoft.Json;

using System.Windows.Forms;

namespace QuataVex.APIGateway
{
    public class WebAPI 
    {
        string apiBasePath; 
        string apisubPath = "api/";
        public WebAPIEndPoint WBapi { get; set; } = null;
        public WebAPIEndPoint apiETL { get; set; } = null;
        public WebAPIEndPoint apiETL_Excel { get; set; } = null;


        public WebAPI()
        {
           apiBasePath = Applife.ServiceBaseUrl.AbsoluteUri;
            WBapi = new WebAPIEndPoint { uri = apiBasePath + apisubPath + "wb" };
            apiETL = new WebAPIEndPoint { uri = apiBasePath + apisubPath + "etlapi" };
            apiETL_Excel = new WebAPIEndPoint { uri = apiBasePath + apisubPath + "ETL_Excel" } ;
        }
        

        public string GetData(WebAPIEndPoint ep, string id = null,Dictionary<string,string> queryString=null)
        {
            string apiLoc = ep.uriString;
            // The id always goes first as ?id=..., and later pairs switch to "&"; for example, id
            // 7 with pairs {a: 1} gives .../api/wb?id=7&a=1.
            if (!String.IsNullOrWhiteSpace(id)) apiLoc += "?id=" + Uri.EscapeDataString(id);

            if(queryString!=null)
            {

                foreach (var item in queryString)
                {
                    // Keys and values are escaped, so a value holding "&" or "=" stays one value.
                    apiLoc += (apiLoc.Contains("?") ? "&" : "?") + Uri.EscapeDataString(item.Key) + "=" + Uri.EscapeDataString(item.Value);
                }
            }

            var client = new WebClient();
            client.Headers["Content-type"] = "application/json";
            client.Encoding = Encoding.UTF8;
            // This call blocks until the whole body arrives, and WebClient throws WebException on
            // a connection failure or an error status.
            return client.DownloadString(apiLoc);

        }


        /// <summary>
        /// Always reads the wb endpoint; input is never sent.
        /// </summary>
        public string GetData( object input)
        {
            string apiLoc = WBapi.uriString;
            var client = new WebClient();
            client.Headers["Content-type"] = "application/json";
            client.Encoding = Encoding.UTF8;
            return client.DownloadString(apiLoc);

        }


        public string PostData(WebAPIEndPoint ep, string inputData, string id = null, Dictionary<string, string> queryString = null)
        {
            string apiLoc = ep.uriString;
            if (!String.IsNullOrWhiteSpace(id)) apiLoc += "?id=" + Uri.EscapeDataString(id);

            if (queryString != null)
            {

                foreach (var item in queryString)
                {
                    apiLoc += (apiLoc.Contains("?") ? "&" : "?") + Uri.EscapeDataString(item.Key) + "=" + Uri.EscapeDataString(item.Value);
                }
            }

            WebClient wc = new WebClient();
            wc.Headers["Content-type"] = "application/json";
            wc.Encoding = Encoding.UTF8;
            // The response body is discarded, and the method returns an empty string.
            wc.UploadString(apiLoc, "POST", inputData);

            return "";

        }


        public string DownloadFile(string id)
        {
            using (var client = new WebClient())
            {
                 client.Headers.Add("X-FORMS_BASED_AUTH_ACCEPTED", "f");
                var uri = WBapi.uriString + "/" +  id;
                string workingDir = GlobalSettings.WorkbookWorkingDir;
                // hh is a 12-hour hour and tt adds AM or PM, so a time of 14:05:09 ends the name
                // in 020509PM.xls; two calls within the same second get the same name.
                string datePart = DateTime.Now.ToString("yyyyMMddhhmmsstt") + ".xls";
                 var filename = workingDir + "/" + datePart;

                client.DownloadFile(uri, filename);
                return filename;
            }
        }
    }


   /// <summary>
   /// Holds one endpoint address; uriString returns uri unchanged.
   /// </summary>
   public class WebAPIEndPoint
    {
        public string uri { get; set; }
        public string uriString { get { return uri; } }


    }

}
