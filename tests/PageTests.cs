/*
 * Checks the served page end to end. One WebClient fetches the page to confirm both inputs render.
 * It then posts three serialized form strings under the field name and compares each reply with
 * exact JSON.
 */
using System.Collections.Specialized;
using System.Net;
using System.Text;
using Xunit;

namespace Jquery_Asp.Net.Tests
{
    // Runs against the application that ./start serves.
    public class PageTests
    {
        const string Url = "http://127.0.0.1:8080/Default.aspx";

        [Fact]
        public void PageHoldsTheFormAndPostedFormComesBackDecoded()
        {
            using (WebClient client = new WebClient())
            {
                string page = client.DownloadString(Url);
                Assert.Contains("id=\"txtName\"", page);
                Assert.Contains("id=\"txtAge\"", page);
                NameValueCollection post = new NameValueCollection();
                // Extra fields such as __VIEWSTATE are dropped, and only Name and Age appear in
                // the reply.
                post.Add("name", "__VIEWSTATE=%2FwEPDwUKLTE%3D&txtName=Ann+Lee&txtAge=");
                string reply = Encoding.UTF8.GetString(client.UploadValues(Url, post));
                Assert.Equal("{\"Name\":\"Ann Lee\",\"Age\":\"\"}", reply);
                // Encoded & and = must stay literal in the value, which shows that pairs are split
                // before decoding.
                post["name"] = "txtName=Ann+%26+Co%3D1&txtAge=42";
                reply = Encoding.UTF8.GetString(client.UploadValues(Url, post));
                Assert.Equal("{\"Name\":\"Ann & Co=1\",\"Age\":\"42\"}", reply);
                post["name"] = "";
                reply = Encoding.UTF8.GetString(client.UploadValues(Url, post));
                Assert.Equal("{\"Name\":\"\",\"Age\":\"\"}", reply);
            }
        }
    }
}
